/*
 * Shop entry for the no-ads purchase. Setup shows its price, wires the buy button to the IAP
 * service and hides the entry once the no-ads flag is set, either already at setup or later
 * through the AnyNoAds event. Purchase results for this product are only logged.
 */
using Stores;
using TMPro;
using UnityEngine;
using UnityEngine.Purchasing;

public class NoAdsShopItemView : MonoBehaviour, IAnyNoAdsListener
{
    [SerializeField] private TextMeshProUGUI _priceText;
    [SerializeField] private SimpleButton _buyButton;
    private IIAPProduct _noAdsIapProduct;


    public void Setup(IIAPProduct noAdsIapProduct, string noAdsPrice)
    {
        _noAdsIapProduct = noAdsIapProduct;

        var contexts = Contexts.sharedInstance;

        _priceText.text = noAdsPrice;

        IAPService.Instance.OnPurchase += OnPurchase;

        contexts.app.isAsyncLoading = true;
        // Clearing the old listeners first keeps a repeated Setup from adding a second buy call.
        _buyButton.RemoveAllOnClickListeners();
        _buyButton.AddOnClickListener
        (() => { IAPService.Instance.BuyProduct(noAdsIapProduct.id); }
        );

        contexts.game.CreateEntity().AddAnyNoAdsListener(this);

        gameObject.SetActive(!contexts.game.isNoAds);
    }

    private void OnPurchase(IIAPProduct product, bool success)
    {
        if (product == null)
        {
            return;
        }

        // Results for other products are ignored.
        if (_noAdsIapProduct.id != product.id)
        {
            return;
        }

        if (success)
        {
            Debug.Log("Bought " + _noAdsIapProduct.id);
        }
        else
        {
            Debug.Log("Purchase of" + _noAdsIapProduct.id + "failed");
        }
    }

    public void OnAnyNoAds(GameEntity entity)
    {
        gameObject.SetActive(false);
    }
}
