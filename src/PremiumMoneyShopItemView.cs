/*
 * One shop tile that sells a premium-money in-app product. Each Setup overload shows or hides the
 * discount badge and old price, then calls Initialize. Initialize fills the amount and bonus
 * labels, subscribes to the store's purchase callback and points the buy button at the product id.
 * When the purchase callback reports success for this tile's product, it spawns a sound entity and
 * a premium-money reward entity at the tile's position.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class PremiumMoneyShopItemView : MonoBehaviour {
    [SerializeField]
    private TextMeshProUGUI _amount;
    [SerializeField]
    private SimpleButton _buyButton;
    [SerializeField]
    private TextMeshProUGUI _bonusText;
    [SerializeField]
    private Transform _bonusParent;
    [SerializeField]
    private Transform _discountParent;
    [SerializeField]
    private Transform _mostPopularParent;
    [SerializeField]
    private TextMeshProUGUI _oldPriceText;

    private IPremiumMoneyIAPProduct _premiumMoneyIapProduct;
    private long _premiumMoneyAmount;

    public void Setup(IPremiumMoneyIAPProduct premiumMoneyIapProduct, string price) {
        _discountParent.gameObject.SetActive(false);
        _oldPriceText.gameObject.SetActive(false);

        Initialize(premiumMoneyIapProduct, price);
    }

    public void Setup(IPremiumMoneyIAPProduct premiumMoneyIapProduct, string price, string oldPrice) {
        _discountParent.gameObject.SetActive(true);
        _oldPriceText.gameObject.SetActive(true);
        _oldPriceText.text = oldPrice;

        Initialize(premiumMoneyIapProduct, price);
    }

    private void Initialize(IPremiumMoneyIAPProduct premiumMoneyIapProduct, string price) {
        _premiumMoneyIapProduct = premiumMoneyIapProduct;
        // The "most popular" badge appears only for the product with this exact id.
        _mostPopularParent.gameObject.SetActive(premiumMoneyIapProduct.id == "com.solvivo.idleshapes.premiummoney2");

        _premiumMoneyAmount = premiumMoneyIapProduct.Amount;

        _amount.text = $"Get {_premiumMoneyAmount.FormatPremiumMoney()}";

        // The bonus badge shows only when Bonus is above 100; for example, a Bonus of 100 hides it
        // and 101 shows it.
        bool hasBonus = premiumMoneyIapProduct.Bonus > 100L;
        _bonusParent.gameObject.SetActive(hasBonus);
        if (hasBonus) {
            _bonusText.text = $"{_premiumMoneyIapProduct.Bonus.FormatPremiumMoney()}\nFree";
        }

        // Unsubscribing first keeps repeated Setup calls, such as after a discount change, from
        // adding the handler twice, which would grant the reward twice for one purchase.
        IAPService.Instance.OnPurchase -= OnPurchase;
        IAPService.Instance.OnPurchase += OnPurchase;
        // Marks an async load as in progress; the shop panel clears the flag after it has set up
        // every tile.
        Contexts.sharedInstance.app.isAsyncLoading = true;

        // Drops the previous product's handler so that one click buys only the current product.
        _buyButton.RemoveAllOnClickListeners();
        _buyButton.AddOnClickListener(() => { IAPService.Instance.BuyProduct(premiumMoneyIapProduct.id); });
        _buyButton.SetButtonText(price);
    }

    private void OnPurchase(IIAPProduct product, bool success) {
        if (product == null) {
            return;
        }

        // Every tile hears every purchase, so callbacks for other products are ignored.
        if (_premiumMoneyIapProduct.id != product.id) {
            return;
        }

        if (success) {
            var contexts = Contexts.sharedInstance;
            contexts.game.CreateEntity().AddSoundEffect("PremiumCurrencyBuy");
            Debug.Log("Bought " + _premiumMoneyIapProduct.id);

            GameEntity currencyReward = contexts.game.CreateEntity();
            // Grants the amount captured during Initialize, not a value read at purchase time.
            currencyReward.AddCurrencyReward(CurrencyType.PremiumMoney, _premiumMoneyAmount);
            currencyReward.AddPosition(transform.position);
        } else {
            Debug.Log("Purchase of" + _premiumMoneyIapProduct.id + "failed");
        }
    }
}
