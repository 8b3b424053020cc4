/*
 * One shop row that sells a permanent profit multiplier for premium money. Setup labels the row
 * from the shared multiplier table entry at id and wires the buy button to push a
 * PermanentMultiplierBuyInput onto the input context. It also creates a game entity flagged as a
 * premium upgrade that carries the cost; this view listens on that entity, so cost and upgradable
 * changes reach the button. Disable destroys that entity and clears the click handlers.
 */
using System;
using TMPro;
using UnityEngine;

public class PermanentMultiplierShopItemView : MonoBehaviour, IPremiumCostListener, IPremiumUpgradableListener {
    [SerializeField]
    private TextMeshProUGUI _title;
    [SerializeField]
    private TextMeshProUGUI _desciption;
    [SerializeField]
    private PremiumBuyButton _buyWithPremiumMoneyButton;

    private GameEntity _premiumButtonEntity;

    public void Setup(int id, ClampedDouble cost) {
        string multiplierValue = NumberExtensions.FormatBigNumber(PermanentMultiplierSystem.Multipliers[id]);

        _title.text = $"x{multiplierValue}";
        _desciption.text = $"Applies a permanent x{multiplierValue} profit multiplier to all machines!";

        _premiumButtonEntity = Contexts.sharedInstance.game.CreateEntity();
        _buyWithPremiumMoneyButton.AddOnClickListener(OnBuyPermaBoostAction(id, cost));
        _buyWithPremiumMoneyButton.Setup(Contexts.sharedInstance.config.view.colorConfig, Contexts.sharedInstance.config.view.SpriteConfig);
        _premiumButtonEntity.isPremiumUpgrade = true;

        _premiumButtonEntity.AddPremiumCostListener(this);
        _premiumButtonEntity.AddPremiumCost(cost);

        _premiumButtonEntity.AddPremiumUpgradableListener(this);
        // Starts as not upgradable; the button becomes clickable only when a later value of true
        // arrives through OnPremiumUpgradable.
        _premiumButtonEntity.AddPremiumUpgradable(false);
    }

    private static Action OnBuyPermaBoostAction(int id, ClampedDouble cost) {
        // Clicking only records the request as an input entity with the id and cost captured at
        // Setup; nothing is bought here.
        return () => { Contexts.sharedInstance.input.CreateEntity().AddPermanentMultiplierBuyInput(id, cost); };
    }

    public void OnPremiumCost(GameEntity entity, ClampedDouble value) { _buyWithPremiumMoneyButton.SetCost(value); }

    public void OnPremiumUpgradable(GameEntity entity, bool value) { _buyWithPremiumMoneyButton.SetInteractable(value); }

    public void Disable() {
        _premiumButtonEntity.Destroy();
        _buyWithPremiumMoneyButton.RemoveAllOnClickListeners();
    }
}
