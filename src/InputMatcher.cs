/// <summary>
/// Provides one matcher per input component, each AllOf that single index from
/// InputComponentsLookup. For example, ShowSpecialOfferPanel is AllOf(21) and matches any entity
/// with that component, whatever else it holds. Each property builds its matcher on the first get,
/// attaches the lookup's componentNames so it can describe itself by names instead of numbers, and
/// caches it in its static field. Later gets return that same instance. The AllOf and AnyOf helpers
/// pass straight to Entitas for compound matchers, which are built fresh on every call and are
/// given no component names.
/// </summary>
public sealed class InputMatcher {

    static Entitas.IMatcher<InputEntity> _matcherActivateAdBoost;
    static Entitas.IMatcher<InputEntity> _matcherAdUpgradePurchase;
    static Entitas.IMatcher<InputEntity> _matcherAutomationUpgradeId;
    static Entitas.IMatcher<InputEntity> _matcherBoughtWithPremiumMoney;
    static Entitas.IMatcher<InputEntity> _matcherBuyAllMoneyUpgrades;
    static Entitas.IMatcher<InputEntity> _matcherBuyAllPrestigeUpgrades;
    static Entitas.IMatcher<InputEntity> _matcherBuyUpgradeForMachineWithId;
    static Entitas.IMatcher<InputEntity> _matcherCostReductionUpgradeId;
    static Entitas.IMatcher<InputEntity> _matcherDailyRewardCollected;
    static Entitas.IMatcher<InputEntity> _matcherDestroyed;
    static Entitas.IMatcher<InputEntity> _matcherFortuneWheelSpin;
    static Entitas.IMatcher<InputEntity> _matcherIdleCashCollected;
    static Entitas.IMatcher<InputEntity> _matcherInputDestroyedListener;
    static Entitas.IMatcher<InputEntity> _matcherMultiplierUpgradeId;
    static Entitas.IMatcher<InputEntity> _matcherPermanentMultiplierBuyInput;
    static Entitas.IMatcher<InputEntity> _matcherPrestigeAdditionalLevelsUpgradeId;
    static Entitas.IMatcher<InputEntity> _matcherPrestigeEffectUpgradeId;
    static Entitas.IMatcher<InputEntity> _matcherPrestigeInputWithReset;
    static Entitas.IMatcher<InputEntity> _matcherPrestigeProfitMultiplierUpgradeId;
    static Entitas.IMatcher<InputEntity> _matcherRateUs;
    static Entitas.IMatcher<InputEntity> _matcherShowPrestigeAnimation;
    static Entitas.IMatcher<InputEntity> _matcherShowSpecialOfferPanel;
    static Entitas.IMatcher<InputEntity> _matcherSpawnItemOnMachineWithId;
    static Entitas.IMatcher<InputEntity> _matcherTimeWarpBuyInput;

    public static Entitas.IMatcher<InputEntity> ActivateAdBoost {
        get {
            if (_matcherActivateAdBoost == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.ActivateAdBoost);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherActivateAdBoost = matcher;
            }

            return _matcherActivateAdBoost;
        }
    }

    public static Entitas.IMatcher<InputEntity> AdUpgradePurchase {
        get {
            if (_matcherAdUpgradePurchase == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.AdUpgradePurchase);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherAdUpgradePurchase = matcher;
            }

            return _matcherAdUpgradePurchase;
        }
    }

    public static Entitas.IMatcher<InputEntity> AutomationUpgradeId {
        get {
            if (_matcherAutomationUpgradeId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.AutomationUpgradeId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherAutomationUpgradeId = matcher;
            }

            return _matcherAutomationUpgradeId;
        }
    }

    public static Entitas.IMatcher<InputEntity> BoughtWithPremiumMoney {
        get {
            if (_matcherBoughtWithPremiumMoney == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.BoughtWithPremiumMoney);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherBoughtWithPremiumMoney = matcher;
            }

            return _matcherBoughtWithPremiumMoney;
        }
    }

    public static Entitas.IMatcher<InputEntity> BuyAllMoneyUpgrades {
        get {
            if (_matcherBuyAllMoneyUpgrades == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.BuyAllMoneyUpgrades);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherBuyAllMoneyUpgrades = matcher;
            }

            return _matcherBuyAllMoneyUpgrades;
        }
    }

    public static Entitas.IMatcher<InputEntity> BuyAllPrestigeUpgrades {
        get {
            if (_matcherBuyAllPrestigeUpgrades == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.BuyAllPrestigeUpgrades);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherBuyAllPrestigeUpgrades = matcher;
            }

            return _matcherBuyAllPrestigeUpgrades;
        }
    }

    public static Entitas.IMatcher<InputEntity> BuyUpgradeForMachineWithId {
        get {
            if (_matcherBuyUpgradeForMachineWithId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.BuyUpgradeForMachineWithId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherBuyUpgradeForMachineWithId = matcher;
            }

            return _matcherBuyUpgradeForMachineWithId;
        }
    }

    public static Entitas.IMatcher<InputEntity> CostReductionUpgradeId {
        get {
            if (_matcherCostReductionUpgradeId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.CostReductionUpgradeId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherCostReductionUpgradeId = matcher;
            }

            return _matcherCostReductionUpgradeId;
        }
    }

    public static Entitas.IMatcher<InputEntity> DailyRewardCollected {
        get {
            if (_matcherDailyRewardCollected == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.DailyRewardCollected);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherDailyRewardCollected = matcher;
            }

            return _matcherDailyRewardCollected;
        }
    }

    public static Entitas.IMatcher<InputEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.Destroyed);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    public static Entitas.IMatcher<InputEntity> FortuneWheelSpin {
        get {
            if (_matcherFortuneWheelSpin == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.FortuneWheelSpin);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherFortuneWheelSpin = matcher;
            }

            return _matcherFortuneWheelSpin;
        }
    }

    public static Entitas.IMatcher<InputEntity> IdleCashCollected {
        get {
            if (_matcherIdleCashCollected == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.IdleCashCollected);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherIdleCashCollected = matcher;
            }

            return _matcherIdleCashCollected;
        }
    }

    public static Entitas.IMatcher<InputEntity> InputDestroyedListener {
        get {
            if (_matcherInputDestroyedListener == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputDestroyedListener);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputDestroyedListener = matcher;
            }

            return _matcherInputDestroyedListener;
        }
    }

    public static Entitas.IMatcher<InputEntity> MultiplierUpgradeId {
        get {
            if (_matcherMultiplierUpgradeId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.MultiplierUpgradeId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherMultiplierUpgradeId = matcher;
            }

            return _matcherMultiplierUpgradeId;
        }
    }

    public static Entitas.IMatcher<InputEntity> PermanentMultiplierBuyInput {
        get {
            if (_matcherPermanentMultiplierBuyInput == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.PermanentMultiplierBuyInput);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherPermanentMultiplierBuyInput = matcher;
            }

            return _matcherPermanentMultiplierBuyInput;
        }
    }

    public static Entitas.IMatcher<InputEntity> PrestigeAdditionalLevelsUpgradeId {
        get {
            if (_matcherPrestigeAdditionalLevelsUpgradeId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.PrestigeAdditionalLevelsUpgradeId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherPrestigeAdditionalLevelsUpgradeId = matcher;
            }

            return _matcherPrestigeAdditionalLevelsUpgradeId;
        }
    }

    public static Entitas.IMatcher<InputEntity> PrestigeEffectUpgradeId {
        get {
            if (_matcherPrestigeEffectUpgradeId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.PrestigeEffectUpgradeId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherPrestigeEffectUpgradeId = matcher;
            }

            return _matcherPrestigeEffectUpgradeId;
        }
    }

    public static Entitas.IMatcher<InputEntity> PrestigeInputWithReset {
        get {
            if (_matcherPrestigeInputWithReset == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.PrestigeInputWithReset);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherPrestigeInputWithReset = matcher;
            }

            return _matcherPrestigeInputWithReset;
        }
    }

    public static Entitas.IMatcher<InputEntity> PrestigeProfitMultiplierUpgradeId {
        get {
            if (_matcherPrestigeProfitMultiplierUpgradeId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.PrestigeProfitMultiplierUpgradeId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherPrestigeProfitMultiplierUpgradeId = matcher;
            }

            return _matcherPrestigeProfitMultiplierUpgradeId;
        }
    }

    public static Entitas.IMatcher<InputEntity> RateUs {
        get {
            if (_matcherRateUs == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.RateUs);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherRateUs = matcher;
            }

            return _matcherRateUs;
        }
    }

    public static Entitas.IMatcher<InputEntity> ShowPrestigeAnimation {
        get {
            if (_matcherShowPrestigeAnimation == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.ShowPrestigeAnimation);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherShowPrestigeAnimation = matcher;
            }

            return _matcherShowPrestigeAnimation;
        }
    }

    public static Entitas.IMatcher<InputEntity> ShowSpecialOfferPanel {
        get {
            if (_matcherShowSpecialOfferPanel == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.ShowSpecialOfferPanel);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherShowSpecialOfferPanel = matcher;
            }

            return _matcherShowSpecialOfferPanel;
        }
    }

    public static Entitas.IMatcher<InputEntity> SpawnItemOnMachineWithId {
        get {
            if (_matcherSpawnItemOnMachineWithId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.SpawnItemOnMachineWithId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherSpawnItemOnMachineWithId = matcher;
            }

            return _matcherSpawnItemOnMachineWithId;
        }
    }

    public static Entitas.IMatcher<InputEntity> TimeWarpBuyInput {
        get {
            if (_matcherTimeWarpBuyInput == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.TimeWarpBuyInput);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherTimeWarpBuyInput = matcher;
            }

            return _matcherTimeWarpBuyInput;
        }
    }

    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AllOf(indices);
    }

    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AnyOf(matchers);
    }
}
