/*
 * Central table of resource name strings. Each constant is set by nameof to its own identifier, so
 * the value always equals the field name; for example, AdPanel holds "AdPanel". Entries cover game
 * panels, rewards, offers, machines and tutorial views, followed by debugger UI pieces, a consent
 * popup and a store canvas.
 */
using UnityEngine;

public static class Res
{
    /// <summary>
    /// Because the value comes from nameof, renaming a constant with a refactoring also changes its
    /// string, so anything matched against the old text would stop matching.
    /// </summary>
    public const string AdPanel = nameof(AdPanel);
    public const string AddBoostPanelButton = nameof(AddBoostPanelButton);
    public const string AdBuyButton = nameof(AdBuyButton);
    public const string AdUpgradeMachineButton = nameof(AdUpgradeMachineButton);
    public const string InterstitialOverly = nameof(InterstitialOverly);
    public const string NoAdsPanel = nameof(NoAdsPanel);
    public const string AudioSource = nameof(AudioSource);
    public const string DiscFullPanel = nameof(DiscFullPanel);
    public const string FlyingRewardChicken = nameof(FlyingRewardChicken);
    public const string FlyingRewardFuture = nameof(FlyingRewardFuture);
    public const string FlyingRewardInterstitialPanel = nameof(FlyingRewardInterstitialPanel);
    public const string FlyingRewardMoney = nameof(FlyingRewardMoney);
    public const string FlyingRewardMoneyPanel = nameof(FlyingRewardMoneyPanel);
    public const string FlyingRewardPremiumMoney = nameof(FlyingRewardPremiumMoney);
    public const string FlyingRewardPremiumMoneyPanel = nameof(FlyingRewardPremiumMoneyPanel);
    public const string FlyingRewardTimeWarpPanel = nameof(FlyingRewardTimeWarpPanel);
    public const string IdleCashPanel = nameof(IdleCashPanel);
    public const string Item = nameof(Item);
    public const string ItemInMachine = nameof(ItemInMachine);
    public const string MoneyReward = nameof(MoneyReward);
    public const string Machine = nameof(Machine);
    public const string ProgressDotView = nameof(ProgressDotView);
    public const string Seller = nameof(Seller);
    public const string SpawnMachine = nameof(SpawnMachine);
    public const string ManagersPanel = nameof(ManagersPanel);
    public const string AllProfitUnlock = nameof(AllProfitUnlock);
    public const string Money = nameof(Money);
    public const string Node = nameof(Node);
    public const string PrestigeAnimation = nameof(PrestigeAnimation);
    public const string PrestigePanel = nameof(PrestigePanel);
    public const string PrestigeRewardedPanel = nameof(PrestigeRewardedPanel);
    public const string PrestigeWarning = nameof(PrestigeWarning);
    public const string PrestigeUpgradeWarning = nameof(PrestigeUpgradeWarning);
    public const string RateUsPanel = nameof(RateUsPanel);
    public const string SettingsButton = nameof(SettingsButton);
    public const string SettingsPanel = nameof(SettingsPanel);
    public const string ShopPanel = nameof(ShopPanel);
    public const string TimeWarpEffect = nameof(TimeWarpEffect);
    public const string ExpertPackOffer = nameof(ExpertPackOffer);
    public const string ProPackOffer = nameof(ProPackOffer);
    public const string StarterPackOffer = nameof(StarterPackOffer);
    public const string TimeWarpOffer = nameof(TimeWarpOffer);
    public const string TierLevelUpgradeNotification = nameof(TierLevelUpgradeNotification);
    public const string TutorialFinger = nameof(TutorialFinger);
    public const string MachineLockedPanel = nameof(MachineLockedPanel);
    public const string PrestigeUpgradeItem = nameof(PrestigeUpgradeItem);
    public const string UpgradeItem = nameof(UpgradeItem);
    public const string UpgradesPanel = nameof(UpgradesPanel);
    
    
    //SRDebugger UI
    public const string BugReportPopover = nameof(BugReportPopover);
    public const string BugReportSheet = nameof(BugReportSheet);
    public const string DebugPanel = nameof(DebugPanel);
    public const string DockConsole = nameof(DockConsole);
    public const string PinEntry = nameof(PinEntry);
    public const string PinnedUI = nameof(PinnedUI);
    public const string Trigger = nameof(Trigger);
    public const string ActionOption = nameof(ActionOption);
    public const string BoolOption = nameof(BoolOption);
    public const string EnumOption = nameof(EnumOption);
    public const string NumberOption = nameof(NumberOption);
    public const string ReadOnlyOption = nameof(ReadOnlyOption);
    public const string StringOption = nameof(StringOption);
    public const string BugReporter = nameof(BugReporter);
    /// <summary>
    /// nameof yields only the simple name, so Console and System produce "Console" and "System"
    /// even though those words also name a type and a namespace.
    /// </summary>
    public const string Console = nameof(Console);
    public const string Options = nameof(Options);
    public const string Profiler = nameof(Profiler);
    public const string System = nameof(System);
    
    /// <summary>
    /// The consent popup name sits apart from the debugger group but follows the same nameof rule.
    /// </summary>
    public const string GdprPopup = nameof(GdprPopup);
    //Fake Store UI
    public const string UIFakeStoreCanvas = nameof(UIFakeStoreCanvas);
}
