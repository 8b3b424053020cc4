/*
 * Shop row that sells a fixed number of days of time warp for premium money. Setup stores the days
 * and wires the buy button to push a TimeWarpBuyInput carrying the duration in seconds and the
 * cost. It also creates a premium-upgrade entity whose cost and upgradable events drive the
 * button. The labels and the money estimate are rewritten on each enable, so the estimate reflects
 * the machines at that moment.
 */
using Game.Features.Common;
using System;
using UnityEngine;
using TMPro;

public class TimeWarpShopItemView : MonoBehaviour, IPremiumCostListener, IPremiumUpgradableListener {
    [SerializeField]
    private TextMeshProUGUI _title;
    [SerializeField]
    private TextMeshProUGUI _moneyReward;
    [SerializeField]
    private TextMeshProUGUI _desciption;
    [SerializeField]
    private PremiumBuyButton _buyWithPremiumMoneyButton;

    private long _days;
    private GameEntity _premiumButtonEntity;

    public void Setup(long days, ClampedDouble cost) {
        _days = days;

        _premiumButtonEntity = Contexts.sharedInstance.game.CreateEntity();
        _buyWithPremiumMoneyButton.AddOnClickListener(OnBuyWarpAction(days, cost));
        _buyWithPremiumMoneyButton.Setup(Contexts.sharedInstance.config.view.colorConfig, Contexts.sharedInstance.config.view.SpriteConfig);
        _premiumButtonEntity.isPremiumUpgrade = true;

        _premiumButtonEntity.AddPremiumCostListener(this);
        _premiumButtonEntity.AddPremiumCost(cost);

        _premiumButtonEntity.AddPremiumUpgradableListener(this);
        // Starts as not upgradable, so the button stays disabled until an event reports true.
        _premiumButtonEntity.AddPremiumUpgradable(false);
    }

    private void OnEnable() {
        _moneyReward.text = TimeWarpSystem.CalculateMoneyProductionIn(_days * 3600 * 24L).FormatMoney();
        // The plural "s" is dropped only for exactly 1 day.
        _title.text = $"{_days} day{(_days == 1 ? string.Empty : "s")}";
        _desciption.text = $"Get {_days} day{(_days == 1 ? string.Empty : "s")} worth of profits instantly!";
    }

    private Action OnBuyWarpAction(long days, ClampedDouble cost) {
        // For example, 3 days becomes 3 * 3600 * 24 = 259200 seconds.
        return () => { Contexts.sharedInstance.input.CreateEntity().AddTimeWarpBuyInput(days * 3600 * 24L, cost); };
    }

    public void OnPremiumCost(GameEntity entity, ClampedDouble value) { _buyWithPremiumMoneyButton.SetCost(value); }

    public void OnPremiumUpgradable(GameEntity entity, bool value) { _buyWithPremiumMoneyButton.SetInteractable(value); }

    /// <summary>
    /// Undoes Setup by destroying its entity and clearing the click handlers.
    /// </summary>
    public void Disable() {
        _premiumButtonEntity.Destroy();
        _buyWithPremiumMoneyButton.RemoveAllOnClickListeners();
    }
}
