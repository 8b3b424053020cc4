/*
 * Wraps Unity IAP. It registers the given products on first use, buys and restores them, validates
 * receipts, applies purchased products and reports outcomes through the OnPurchase event. Each
 * public entry point goes through Initialize. If the store is ready, Initialize runs its callback
 * at once; otherwise it stores the callback and starts UnityPurchasing, and OnInitialized or
 * OnInitializeFailed later runs it. Purchase results arrive in ProcessPurchase or
 * OnPurchaseFailed. The app-wide isAsyncLoading flag is raised while store work is pending and
 * lowered by the callbacks that end it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DesperateDevs.Logging;
using DG.Tweening;
using SRF;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using Debug = UnityEngine.Debug;

public class IAPService : IStoreListener
{
    public static IAPService Instance;
    private readonly Contexts _contexts;
    /// <summary>
    /// Keyed by product id. ToDictionary throws on duplicate ids, so each registered product must
    /// have a distinct id.
    /// </summary>
    private readonly Dictionary<string, IIAPProduct> _iapProducts;
    private readonly Logger _logger = fabl.GetLogger(typeof(IAPService).FullName);
    private IStoreController _storeController;
    private IExtensionProvider _storeExtensionProvider;

    /// <summary>
    /// Becomes true only in OnInitialized. A failed initialization leaves it false, so the next
    /// entry point starts initialization again.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// Callback to run when the pending initialization ends, whether it succeeded or failed.
    /// </summary>
    private Action _onInitialized;
    public event OnPurchaseDelegate OnPurchase;
    public delegate void OnPurchaseDelegate(IIAPProduct product, bool success);

    public IAPService(Contexts contexts, IIAPProduct[] iapProducts, TrackingService trackingService)
    {
        _contexts = contexts;
        _iapProducts = iapProducts.ToDictionary(p => p.id);

        // Forwards this logger's messages to the Unity console.
        _logger.OnLog += (logger, level, message) => { Debug.Log(message); };
    }

    /// <summary>
    /// Hands over the controller and extension provider once initialization ends. Both are still
    /// null if it failed.
    /// </summary>
    public void GetStoreController(Action<IStoreController, IExtensionProvider> onComplete)
    {
        Initialize(() => { onComplete(_storeController, _storeExtensionProvider); });
    }

    /// <summary>
    /// productId must be one of the registered ids, because the dictionary indexer below throws for
    /// an unknown one.
    /// </summary>
    public void BuyProduct(string productId)
    {
        Initialize(() =>
        {
            var iapProduct = _iapProducts[productId];
            // The callback also runs after a failed initialization, so that case is reported here
            // as a failed purchase.
            if (_isInitialized)
            {
                _logger.Debug("BuyProduct: " + iapProduct.id);

                var product = _storeController.products.WithID(iapProduct.id);

                // WithID returns null for ids the store does not know. Only an available product
                // starts a purchase, and its result later arrives in ProcessPurchase or
                // OnPurchaseFailed.
                if (product != null && product.availableToPurchase)
                {
                    // Lowered again by ProcessPurchase or OnPurchaseFailed.
                    _contexts.app.isAsyncLoading = true;
                    _logger.Debug("Purchasing product asychronously: " + product.definition.id);
                    _storeController.InitiatePurchase(product);
                }
                else
                {
                    _logger.Debug(
                        string.Format(
                            "{0} failed. Not purchasing product, either is not found or is not available for purchase",
                            "BuyProduct"));
                    OnPurchase?.Invoke(iapProduct, false);
                }
            }
            else
            {
                _logger.Debug("[NOT INITIALIZED] BuyProduct: " + iapProduct.id);
                OnPurchase?.Invoke(iapProduct, false);
            }
        });
    }

    public void RestorePurchases()
    {
        // Raised before Initialize, so the flag also covers initialization. Each branch below
        // lowers it.
        _contexts.app.isAsyncLoading = true;
        Initialize(() =>
        {
            if (_isInitialized)
            {
                _logger.Debug("RestorePurchases");
                // Restoring goes through the Apple extension only on Apple platforms. Elsewhere
                // the call just logs and ends.
                if (Application.platform == RuntimePlatform.IPhonePlayer ||
                    Application.platform == RuntimePlatform.OSXPlayer)
                {
                    var apple = _storeExtensionProvider.GetExtension<IAppleExtensions>();
                    // Restored purchases are delivered through ProcessPurchase. This callback only
                    // reports that the restore request finished.
                    apple.RestoreTransactions((result) =>
                    {
                        _logger.Debug("RestorePurchases continuing: " + result +
                                      ". If no further messages, no purchases available to restore.");
                        _contexts.app.isAsyncLoading = false;
                    });
                }
                else
                {
                    _contexts.app.isAsyncLoading = false;
                    _logger.Debug("Restore purchases failed. Not supported on this platform. Current = " +
                                  Application.platform);
                }
            }
            else
            {
                _contexts.app.isAsyncLoading = false;
                _logger.Debug("[NOT INITIALIZED] RestorePurchases");
            }
        });
    }

    /// <summary>
    /// Registers every product with the standard purchasing module and starts asynchronous
    /// initialization, with this object as the store listener that receives the result.
    /// </summary>
    private void Initialize(Action onInitialized)
    {
        // After a successful initialization, callbacks run synchronously and the store is not
        // contacted again.
        if (_isInitialized)
        {
            onInitialized();
            return;
        }

        _onInitialized = onInitialized;
        _contexts.app.isAsyncLoading = true;
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        foreach (var p in _iapProducts)
        {
            _logger.Debug(string.Format("Registering product {0}, {1}", p.Value.id, p.Value.type));

            builder.AddProduct(p.Value.id, p.Value.type);
        }

        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// The initialized flag is set before the callback runs, so the callback's own checks see a
    /// ready store.
    /// </summary>
    public void OnInitialized(IStoreController storeController, IExtensionProvider storeExtensionProvider)
    {
        _logger.Debug("OnInitialized");
        _storeController = storeController;
        _storeExtensionProvider = storeExtensionProvider;
        _contexts.app.isAsyncLoading = false;
        _isInitialized = true;
        _onInitialized();
    }

    /// <summary>
    /// Still runs the pending callback, so the caller sees _isInitialized as false and takes its
    /// failure branch.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        _logger.Debug("OnInitializeFailed: " + error);
        _contexts.app.isAsyncLoading = false;
        _isInitialized = false;
        _onInitialized();
    }

    /// <summary>
    /// Unity IAP calls this for each purchase, including restored ones. Returning Complete marks
    /// the transaction as finished in every case, including a failed validation or an unknown
    /// product.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (validatePurchase(args))
        {
            string productID = args.purchasedProduct.definition.id;
            if (_iapProducts.TryGetValue(productID, out IIAPProduct iapProduct))
            {
                _logger.Debug(string.Format("{0}: PASS. Product: '{1}'", "ProcessPurchase", productID));

                // The product's effect is applied before listeners are told of success, so
                // handlers see the updated state.
                iapProduct.Activate();
                Track(args);

                OnPurchase?.Invoke(iapProduct, true);
            }
            else
            {
                _logger.Debug(string.Format("{0}: FAIL. Unrecognized product: '{1}'", "ProcessPurchase", productID));
                // Both an unrecognized id and an invalid receipt are reported with a null product.
                OnPurchase?.Invoke(null, false);
            }
        }
        else
        {
            _logger.Debug(string.Format("{0}: FAIL. IAP Validation failed: '{1}'", "ProcessPurchase", args));
            OnPurchase?.Invoke(null, false);
        }

        _contexts.app.isAsyncLoading = false;

        return PurchaseProcessingResult.Complete;
    }

    /// <summary>
    /// Returns false only when the validator throws IAPSecurityException. Any other exception
    /// propagates into ProcessPurchase.
    /// </summary>
    private bool validatePurchase(PurchaseEventArgs args)
    {
        bool validPurchase = true;

        // The validator is built from the generated Google Play and Apple tangle data plus this
        // app's identifier, and a receipt must match both.
        var store = GooglePlayTangle.Data();
        var tangle = AppleTangle.Data();

        var validator = new CrossPlatformValidator(store, tangle, Application.identifier);
        try
        {
            // On Google Play, result has a single product ID.
            // On Apple stores, receipts contain multiple products.
            var result = validator.Validate(args.purchasedProduct.receipt);
            // For informational purposes, we list the receipt(s)
            Debug.Log("Receipt is valid. Contents:");
            foreach (IPurchaseReceipt productReceipt in result)
            {
                Debug.Log(productReceipt.productID);
                Debug.Log(productReceipt.purchaseDate);
                Debug.Log(productReceipt.transactionID);
            }
        }
        catch (IAPSecurityException)
        {
            Debug.Log("Invalid receipt, not unlocking content");
            validPurchase = false;
        }

        return validPurchase;
    }

    /// <summary>
    /// If no registered product has this store-specific id, listeners receive a null product.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        string productID = product.definition.storeSpecificId;

        _logger.Debug(string.Format("{0}: Product: '{1}', Reason: {2}", "OnPurchaseFailed", productID, failureReason));

        _iapProducts.TryGetValue(productID, out var iapProduct);
        OnPurchase?.Invoke(iapProduct, false);

        _contexts.app.isAsyncLoading = false;
    }

    /// <summary>
    /// Tracking is best effort: any parse or tracking exception is logged here and does not escape
    /// into ProcessPurchase, which has already activated the product.
    /// </summary>
    private void Track(PurchaseEventArgs args)
    {
        Debug.Log("Trying to track purchase");
        try
        {
            var localizedPriceString = args.purchasedProduct.metadata.localizedPriceString;
            var isoCurrencyCode = args.purchasedProduct.metadata.isoCurrencyCode;
            // The Unity IAP receipt is a JSON object whose Payload entry holds the store's own
            // receipt. A null decode means there is nothing to track.
            var receipt = (Dictionary<string, object>) MiniJson.JsonDecode(args.purchasedProduct.receipt);
            if (receipt == null)
                return;

            var payload = (string) receipt["Payload"];
            var productId = args.purchasedProduct.definition.id;
            var unitPrice = decimal.ToDouble(args.purchasedProduct.metadata.localizedPrice);

            // The payload is decoded again and must contain json and signature entries. A missing
            // key throws and is caught below. The quantity is fixed at 1.
            var payloadDictionary = (Dictionary<string, object>) MiniJson.JsonDecode(payload);
            var json = (string) payloadDictionary["json"];
            var signature = (string) payloadDictionary["signature"];
            TrackAndroidPurchase(productId, isoCurrencyCode, 1, unitPrice, json, signature);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    /// <summary>
    /// Reports the purchase to Tenjin with the configured API key, passing a null transaction id
    /// together with the receipt and signature.
    /// </summary>
    private void TrackAndroidPurchase(string productId, string currencyCode, int quantity, double unitPrice,
        string receipt, string signature)
    {
        var tenjin = Tenjin.getInstance(_contexts.config.service.tenjinApiKey);
        tenjin.Transaction(productId, currencyCode, quantity, unitPrice, null, receipt, signature);
    }

    /// <summary>
    /// Variant with a transaction id and receipt but no signature.
    /// </summary>
    private void TrackIosPurchase(string productId, string currencyCode, int quantity, double unitPrice,
        string transactionId, string receipt)
    {
        var tenjin = Tenjin.getInstance(_contexts.config.service.tenjinApiKey);
        tenjin.Transaction(productId, currencyCode, quantity, unitPrice, transactionId, receipt, null);
    }
}
