/*
 * Panel offering one of three discounted time-warp packages, chosen at random on Link. Link sets
 * up the buy button and fills the prices and texts. It also listens for premium-upgradable changes
 * to toggle the button and starts a countdown that updates once a second. Buying sends a time-warp
 * buy input, clears the saved offer start and the offer flag, and destroys the panel entity.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Game.Features.Common;
using SRF;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TimeWarpOfferPanelView : UnityView, IPremiumUpgradableListener
{
    /// <summary>
    /// Each entry is days, full price and discounted price; the 7-day package lists 250 and sells
    /// at 125.
    /// </summary>
    List<TimeWarpDto> _timeWarps = new List<TimeWarpDto>()
    {
        new TimeWarpDto(1, 100, 50),
        new TimeWarpDto(7, 250, 125),
        new TimeWarpDto(14, 400, 200)
    };

    [SerializeField] private PremiumBuyButton _premiumBuyButton;
    [SerializeField] private TextMeshProUGUI _oldPriceText;
    [SerializeField] private TextMeshProUGUI _dayText;
    [SerializeField] private TextMeshProUGUI _moneyText;
    [SerializeField] private TextMeshProUGUI _timeRemainingText;
    [SerializeField] private Button _closeButton;

    private string _timeRemainingFormat;
    private string _dayFormat;


    private void Awake()
    {
        _timeRemainingFormat = _timeRemainingText.text;
        _dayFormat = _dayText.text;
    }


    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        // Old listeners are cleared first so a reused view does not also fire an earlier package's
        // purchase.
        _premiumBuyButton.RemoveAllOnClickListeners();
        _premiumBuyButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        SetUpTimeWarp();
        _linkedEntity.AddPremiumUpgradableListener(this);
        // Added after the listener is registered, so the event for this initial false value
        // reaches this view.
        _linkedEntity.AddPremiumUpgradable(false);
        _closeButton.onClick.AddListener((() => _linkedEntity.isDestroyed = true));
        
        StartCoroutine(Clock());
    }


    private void SetUpTimeWarp()
    {
         var timeWarp = _timeWarps.Random();
        _premiumBuyButton.AddOnClickListener(() =>
        {
            // The duration is sent in seconds; 7 days gives 7 * 3600 * 24 = 604800.
            _contexts.input.CreateEntity().AddTimeWarpBuyInput(timeWarp.Days * 3600 * 24, timeWarp.DiscountedPrice);
            SavegameService.Instance.savegame.TimeWarpOfferStart = null;
            _contexts.game.isTimeWarpOffer = false;
            _linkedEntity.isDestroyed = true;
        });
        
        _premiumBuyButton.SetCost(timeWarp.DiscountedPrice);
        _oldPriceText.text = timeWarp.Price.FormatPremiumMoney();
        // A one-day package reads as 24 H rather than 1 Days.
        _dayText.text = string.Format(_dayFormat, timeWarp.Days == 1 ? 24 : timeWarp.Days, timeWarp.Days == 1 ? "H" : "Days");
        _moneyText.text = TimeWarpSystem.CalculateMoneyProductionIn(timeWarp.Days * 3600 * 24).FormatMoney();

        _linkedEntity.AddPremiumCost(timeWarp.DiscountedPrice);
    }


    public void OnPremiumUpgradable(GameEntity entity, bool value)
    {
        _premiumBuyButton.SetInteractable(value);
    }


    private IEnumerator Clock()
    {
        // The loop stops once the offer flag clears or the expiry timer is gone, leaving the last
        // text shown.
        while (_contexts.game.isTimeWarpOffer && _contexts.game.timeWarpOfferEntity.hasTimer)
        {
            // The cast truncates to whole seconds left.
            var timeLeft = (long) (_contexts.game.timeWarpOfferEntity.timer.value - System.DateTime.UtcNow).TotalSeconds;
            _timeRemainingText.text = string.Format(_timeRemainingFormat, timeLeft.FormatTimeFromSeconds());
            
            yield return new WaitForSeconds(1);
        }
    }


    private readonly struct TimeWarpDto
    {
        public TimeWarpDto(int days, int price, int discountedPrice) : this()
        {
            Days = days;
            Price = price;
            DiscountedPrice = discountedPrice;
        }


        public int Days { get; }
        public int Price { get; }
        public int DiscountedPrice { get; }
    }
}
