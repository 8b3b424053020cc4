/// <summary>
/// Gives each input component a fixed index from 0 to 23, and TotalComponents (24) is the count
/// InputContext passes to its base to size its component storage. The two arrays run parallel to
/// those indices, so position i in each describes the component whose constant is i. For example,
/// Destroyed is 9, so componentNames[9] is "Destroyed" and componentTypes[9] is
/// typeof(DestroyedComponent). InputMatcher builds its matchers from the same constants and names.
/// Adding, removing or reordering a component therefore means changing the constants, both arrays
/// and TotalComponents together, or an index will point at the wrong component.
/// </summary>
public static class InputComponentsLookup {

    public const int ActivateAdBoost = 0;
    public const int AdUpgradePurchase = 1;
    public const int AutomationUpgradeId = 2;
    public const int BoughtWithPremiumMoney = 3;
    public const int BuyAllMoneyUpgrades = 4;
    public const int BuyAllPrestigeUpgrades = 5;
    public const int BuyUpgradeForMachineWithId = 6;
    public const int CostReductionUpgradeId = 7;
    public const int DailyRewardCollected = 8;
    public const int Destroyed = 9;
    public const int FortuneWheelSpin = 10;
    public const int IdleCashCollected = 11;
    public const int InputDestroyedListener = 12;
    public const int MultiplierUpgradeId = 13;
    public const int PermanentMultiplierBuyInput = 14;
    public const int PrestigeAdditionalLevelsUpgradeId = 15;
    public const int PrestigeEffectUpgradeId = 16;
    public const int PrestigeInputWithReset = 17;
    public const int PrestigeProfitMultiplierUpgradeId = 18;
    public const int RateUs = 19;
    public const int ShowPrestigeAnimation = 20;
    public const int ShowSpecialOfferPanel = 21;
    public const int SpawnItemOnMachineWithId = 22;
    public const int TimeWarpBuyInput = 23;

    public const int TotalComponents = 24;

    public static readonly string[] componentNames = {
        "ActivateAdBoost",
        "AdUpgradePurchase",
        "AutomationUpgradeId",
        "BoughtWithPremiumMoney",
        "BuyAllMoneyUpgrades",
        "BuyAllPrestigeUpgrades",
        "BuyUpgradeForMachineWithId",
        "CostReductionUpgradeId",
        "DailyRewardCollected",
        "Destroyed",
        "FortuneWheelSpin",
        "IdleCashCollected",
        "InputDestroyedListener",
        "MultiplierUpgradeId",
        "PermanentMultiplierBuyInput",
        "PrestigeAdditionalLevelsUpgradeId",
        "PrestigeEffectUpgradeId",
        "PrestigeInputWithReset",
        "PrestigeProfitMultiplierUpgradeId",
        "RateUs",
        "ShowPrestigeAnimation",
        "ShowSpecialOfferPanel",
        "SpawnItemOnMachineWithId",
        "TimeWarpBuyInput"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(ActivateAdBoostComponent),
        typeof(AdUpgradePurchaseComponent),
        typeof(AutomationUpgradeIdComponent),
        typeof(BoughtWithPremiumMoneyComponent),
        typeof(BuyAllMoneyUpgradesComponent),
        typeof(BuyAllPrestigeUpgradesComponent),
        typeof(BuyUpgradeForMachineWithIdComponent),
        typeof(CostReductionUpgradeIdComponent),
        typeof(DailyRewardCollectedComponent),
        typeof(DestroyedComponent),
        typeof(FortuneWheelSpinComponent),
        typeof(IdleCashCollectedComponent),
        typeof(InputDestroyedListenerComponent),
        typeof(MultiplierUpgradeIdComponent),
        typeof(PermanentMultiplierBuyInputComponent),
        typeof(PrestigeAdditionalLevelsUpgradeIdComponent),
        typeof(PrestigeEffectUpgradeIdComponent),
        typeof(PrestigeInputWithResetComponent),
        typeof(PrestigeProfitMultiplierUpgradeIdComponent),
        typeof(RateUsComponent),
        typeof(ShowPrestigeAnimationComponent),
        typeof(ShowSpecialOfferPanelComponent),
        typeof(SpawnItemOnMachineWithIdComponent),
        typeof(TimeWarpBuyInputComponent)
    };
}
