/*
 * Base view for an offer panel bound to a game entity. Link wires the close button and starts a
 * countdown coroutine. Derived panels then call InitializeIap with their product, which fills the
 * price and reward texts once the store controller replies and wires the buy button. A successful
 * purchase of that product destroys the linked entity and creates two currency reward entities at
 * the money and diamond text positions. OnDestroyed unsubscribes from purchase results.
 */
using System.Collections;
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public abstract class SpecialOfferPanelView : UnityView
{
    [SerializeField] private TextMeshProUGUI _permanentMultiplierText;
    [SerializeField] private TextMeshProUGUI _diamondText;
    [SerializeField] private TextMeshProUGUI _timeWarpText;
    [SerializeField] private TextMeshProUGUI _timeWarpCashRewardText;
    [SerializeField] private TextMeshProUGUI _timeRemainingText;
    [SerializeField] private TextMeshProUGUI _priceText;
    [SerializeField] private SimpleButton _buyButton;
    [SerializeField] private Button _closeButton;
    
    /// <summary>
    /// Copied in Awake from the remaining-time text, so the text authored in the scene serves as
    /// the string.Format pattern for the countdown.
    /// </summary>
    private string _timeRemainingFormat;
    private ISpecialOfferIAPProduct _specialOfferIap;

    private void Awake()
    {
        _timeRemainingFormat = _timeRemainingText.text;
    }

    protected SpecialOfferPanelView() {}
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        _closeButton.onClick.AddListener(ClosePanel);

        StartCoroutine(Clock());
    }

    private void ClosePanel()
    {
        _closeButton.onClick.RemoveAllListeners();
        // Marking the linked entity as destroyed is how the panel closes.
        _linkedEntity.isDestroyed = true;
    }

    protected void InitializeIap(ISpecialOfferIAPProduct specialOfferIap)
    {
        _specialOfferIap = specialOfferIap;
        // Set before the request, so an immediate callback from an initialized store clears it.
        Contexts.sharedInstance.app.isAsyncLoading = true;
        
        IAPService.Instance.GetStoreController((controller, provider) =>
        {
            // Clears the loading flag set above once the store reply arrives.
            Contexts.sharedInstance.app.isAsyncLoading = false;

            // MultiplierIndex selects an entry from PermanentMultiplierSystem.Multipliers; for
            // example, an entry of 20 is shown as "x20".
            int multiplier = PermanentMultiplierSystem.Multipliers[specialOfferIap.MultiplierIndex];
            _permanentMultiplierText.text = $"x{multiplier}";

            long premiumMoney = specialOfferIap.PremiumMoneyAmount;
            _diamondText.text = premiumMoney.FormatPremiumMoney();

            int timeWarpDays = specialOfferIap.TimeWarpDays;
            _timeWarpText.text = $"{timeWarpDays} Days Time Warp";

            // Days are converted to seconds before the production estimate; for example, 2 days is
            // 2 × 24 × 3600 = 172800 seconds.
            _timeWarpCashRewardText.text = TimeWarpSystem.CalculateMoneyProductionIn(timeWarpDays * 24 * 3600).FormatMoney();

            // With no store controller, the price shows "n/a" instead of a localized price.
            _priceText.text = controller == null ? "n/a" : controller.products.WithID((specialOfferIap.id)).metadata.localizedPriceString;
        });
        // Added on every InitializeIap call and removed only in OnDestroyed.
        IAPService.Instance.OnPurchase += OnPurchase;
        // Clears earlier handlers so the button only buys this panel's product.
        _buyButton.RemoveAllOnClickListeners();
        _buyButton.AddOnClickListener(() =>
        {
            IAPService.Instance.BuyProduct(specialOfferIap.id);
        });
    }

    public override void OnDestroyed(GameEntity entity)
    {
        base.OnDestroyed(entity);
        IAPService.Instance.OnPurchase -= OnPurchase;
    }

    private void OnPurchase(IIAPProduct product, bool success)
    {
        // Purchase results arrive for every product; results with another id are ignored.
        if (product == null) return;
        if (_specialOfferIap.id != product.id) return;

        if (success)
        {
            Debug.Log("Bought " + _specialOfferIap.id);
            _linkedEntity.isDestroyed = true;

            // Each reward entity carries an amount of 0 and the screen position of the matching
            // text.
            var moneyPositionEntity = _contexts.game.CreateEntity();
            moneyPositionEntity.AddPosition(_timeWarpCashRewardText.transform.position);
            moneyPositionEntity.AddCurrencyReward(CurrencyType.Money, 0d);

            var diamondPositionEntity = _contexts.game.CreateEntity();
            diamondPositionEntity.AddPosition(_diamondText.transform.position);
            diamondPositionEntity.AddCurrencyReward(CurrencyType.PremiumMoney, 0d);
        }
        else
        {
            Debug.Log("Purchase of" + _specialOfferIap.id + "failed");
        }
    }

    private IEnumerator Clock()
    {
        // Updates every second while a limited offer with a timer exists; when the loop ends, the
        // text keeps its last value.
        while (_contexts.game.hasLimitedOffer && _contexts.game.limitedOfferEntity.hasTimer)
        {
            // The cast drops fractional seconds, so 59.9 seconds left is shown as 59.
            long timeLeft = (long) (_contexts.game.limitedOfferEntity.timer.value - System.DateTime.UtcNow).TotalSeconds;
            _timeRemainingText.text = string.Format(_timeRemainingFormat, timeLeft.FormatTimeFromSeconds());
            yield return new WaitForSeconds(1f);
        }
    }
}
