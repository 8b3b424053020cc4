/*
 * Shop panel that pairs in-app products with their tile views and fills the tiles with store
 * prices. Start sets up the tiles for the active discount, or for none, and registers for
 * discount-set and discount-removed events, each of which rebuilds all tiles. Under the
 * fifty-percent discount, each regular tile is fed a discount product and shows the regular
 * product's price as its old price, and the sixth tile is hidden. Prices arrive through an
 * asynchronous store-controller callback, which sets up every tile and then clears the loading
 * flag that the tiles raise.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShopPanelView : PanelView, IAnyShopDiscountListener, IAnyShopDiscountRemovedListener {
    [SerializeField]
    private PremiumMoneyShopItemView _smallShopItem1;
    [SerializeField]
    private PremiumMoneyShopItemView _smallShopItem2;
    [SerializeField]
    private PremiumMoneyShopItemView _smallShopItem3;
    [SerializeField]
    private PremiumMoneyShopItemView _smallShopItem4;
    [SerializeField]
    private PremiumMoneyShopItemView _smallShopItem5;
    [SerializeField]
    private PremiumMoneyShopItemView _smallShopItem6;
    [SerializeField]
    private SpecialOfferShopItemView _specialOfferShopItem1;
    [SerializeField]
    private SpecialOfferShopItemView _specialOfferShopItem2;
    [SerializeField]
    private SpecialOfferShopItemView _specialOfferShopItem3;
    [SerializeField]
    private NoAdsShopItemView _noAdsShopItemView;

    private Transform _smallShopItemsParentTransform;
    private Transform _bigShopItemsParentTransform;

    protected override void Start() {
        base.Start();

        Contexts contexts = Contexts.sharedInstance;
        // Falls back to ShopDiscount.None when no discount entity exists.
        InitializePremiumShop(contexts.game.hasShopDiscount ? contexts.game.shopDiscount.Value : ShopDiscount.None);

        GameEntity anyShopSaleListener = contexts.game.CreateEntity();
        anyShopSaleListener.AddAnyShopDiscountListener(this);
        anyShopSaleListener.AddAnyShopDiscountRemovedListener(this);
    }

    protected override void ClosePanel() { base.ClosePanel(); }

    public void OnEnable() {
        base.OnEnable();
        // Moves the panel to the end of its parent's children so it draws on top of its siblings.
        transform.SetAsLastSibling();
    }

    private void OnDisable() {
        // Disabling the panel flags the open-shop entity as destroyed, if one exists.
        if (Contexts.sharedInstance.game.isOpenShop) {
            Contexts.sharedInstance.game.openShopEntity.isDestroyed = true;
        }
    }

    private void InitializePremiumShop(ShopDiscount shopDiscount) {
        // Fixed pairing: regular product n goes to small tile n.
        List<IapToViewMap> premiumShopItems = new List<IapToViewMap> {
            new IapToViewMap(new PremiumMoney1IAPProduct(), _smallShopItem1),
            new IapToViewMap(new PremiumMoney2IAPProduct(), _smallShopItem2),
            new IapToViewMap(new PremiumMoney3IAPProduct(), _smallShopItem3),
            new IapToViewMap(new PremiumMoney4IAPProduct(), _smallShopItem4),
            new IapToViewMap(new PremiumMoney5IAPProduct(), _smallShopItem5),
            new IapToViewMap(new PremiumMoney6IAPProduct(), _smallShopItem6)
        };

        // Stays null unless a discount applies; the store callback uses null to choose the
        // regular-price path.
        Dictionary<IPremiumMoneyIAPProduct, IapToViewMap> premiumShopDiscountItemsDict = null;

        switch (shopDiscount) {
            case ShopDiscount.FiftyPercent:
                // Each discount product is keyed to the regular pairing at the same index, so
                // PremiumMoney150 fills tile 1 and shows tile 1's regular product price as its old
                // price.
                premiumShopDiscountItemsDict = new Dictionary<IPremiumMoneyIAPProduct, IapToViewMap> {
                    { new PremiumMoney150IAPProduct(), premiumShopItems[0] },
                    { new PremiumMoney250IAPProduct(), premiumShopItems[1] },
                    { new PremiumMoney350IAPProduct(), premiumShopItems[2] },
                    { new PremiumMoney450IAPProduct(), premiumShopItems[3] },
                    { new PremiumMoney550IAPProduct(), premiumShopItems[4] },
                    { new PremiumMoney650IAPProduct(), premiumShopItems[5] }
                };
                // Only the sixth tile changes visibility; the None case below shows it again.
                _smallShopItem6.gameObject.SetActive(false);
                break;
            case ShopDiscount.None:
                _smallShopItem6.gameObject.SetActive(true);
                break;
        }

        Dictionary<ISpecialOfferIAPProduct, SpecialOfferShopItemView> specialOfferShopItemsDict = new Dictionary<ISpecialOfferIAPProduct, SpecialOfferShopItemView> {
            { new SpecialOffer1IAPProduct(), _specialOfferShopItem1 },
            { new SpecialOffer2IAPProduct(), _specialOfferShopItem2 },
            { new SpecialOffer3IAPProduct(), _specialOfferShopItem3 }
        };

        NoAdsIAPProduct noAdsIap = new NoAdsIAPProduct();

        // The callback can run after this method returns, so it works on the captured local lists.
        // A null controller gives "n/a" for every price instead of a lookup.
        IAPService.Instance.GetStoreController((controller, _) => {
            if (premiumShopDiscountItemsDict == null) {
                foreach (IapToViewMap pair in premiumShopItems) {
                    // Looks up the store's localized price by product id.
                    string localizedPriceString = controller == null ? "n/a" : controller.products.WithID(pair.IapProduct.id).metadata.localizedPriceString;
                    pair.View.Setup(pair.IapProduct, localizedPriceString);
                }
            } else {
                foreach (KeyValuePair<IPremiumMoneyIAPProduct, IapToViewMap> pair in premiumShopDiscountItemsDict) {
                    string localizedPriceString = controller == null ? "n/a" : controller.products.WithID(pair.Key.id).metadata.localizedPriceString;
                    // The old price is the store price of the regular product that this discount
                    // product stands in for on the same tile.
                    string oldPrice = controller == null ? "n/a" : controller.products.WithID(pair.Value.IapProduct.id).metadata.localizedPriceString;
                    pair.Value.View.Setup(pair.Key, localizedPriceString, oldPrice);
                }
            }

            foreach (KeyValuePair<ISpecialOfferIAPProduct, SpecialOfferShopItemView> pair in specialOfferShopItemsDict) {
                string localizedPriceString = controller == null ? "n/a" : controller.products.WithID(pair.Key.id).metadata.localizedPriceString;
                specialOfferShopItemsDict[pair.Key].Setup(pair.Key, localizedPriceString);
            }

            string noAdsLocalizedPriceString = controller == null ? "n/a" : controller.products.WithID(noAdsIap.id).metadata.localizedPriceString;
            _noAdsShopItemView.Setup(noAdsIap, noAdsLocalizedPriceString);
            // Clears the loading flag that the item views set during Setup, after the last one.
            Contexts.sharedInstance.app.isAsyncLoading = false;
        });
    }

    /// <summary>
    /// Rebuilds every tile for the new discount, re-running each tile's Setup.
    /// </summary>
    public void OnAnyShopDiscount(GameEntity entity, ShopDiscount shopDiscountType) { InitializePremiumShop(shopDiscountType); }

    /// <summary>
    /// Removal rebuilds the tiles at regular prices and shows the sixth tile again.
    /// </summary>
    public void OnAnyShopDiscountRemoved(GameEntity entity) { InitializePremiumShop(ShopDiscount.None); }

    /// <summary>
    /// Pairs a regular premium-money product with the tile that displays it.
    /// </summary>
    private struct IapToViewMap {
        public IapToViewMap(IPremiumMoneyIAPProduct iapProduct, PremiumMoneyShopItemView view) {
            IapProduct = iapProduct;
            View = view;
        }

        public IPremiumMoneyIAPProduct IapProduct { get; }
        public PremiumMoneyShopItemView View { get; }
    }
}
