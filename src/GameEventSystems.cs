/// <summary>
/// Bundles the event systems that watch the game context into one feature, which runs them in the
/// order they are added. Every system whose name ends in Removed is added directly after its
/// counterpart, so on each execution a component's addition listeners are handled before its
/// removal listeners. AdUpgrade has both entity-level and Any systems, and the entity-level pair
/// runs first. GameDestroyedEventSystem is added last, so it runs after every other system here.
/// </summary>
public sealed class GameEventSystems : Feature {
    public GameEventSystems(Contexts contexts) {
        Add(new AnyActiveSpecialOffersEventSystem(contexts));
        Add(new AnyActiveSpecialOffersRemovedEventSystem(contexts));
        Add(new AnyAdBoostEventSystem(contexts));
        Add(new AnyAdBoostRemovedEventSystem(contexts));
        Add(new AdUpgradeEventSystem(contexts));
        Add(new AdUpgradeRemovedEventSystem(contexts));
        Add(new AnyAdUpgradeEventSystem(contexts));
        Add(new AnyAdUpgradeRemovedEventSystem(contexts));
        Add(new AllMachineMilestoneUnlockEventSystem(contexts));
        Add(new AnyAllMoneyUpgradesCostEventSystem(contexts));
        Add(new AnyAllMoneyUpgradesCostRemovedEventSystem(contexts));
        Add(new AnyAllPrestigeUpgradesCostEventSystem(contexts));
        Add(new AnyAllPrestigeUpgradesCostRemovedEventSystem(contexts));
        Add(new AutomatedEventSystem(contexts));
        Add(new AutomatedRemovedEventSystem(contexts));
        Add(new CostEventSystem(contexts));
        Add(new CurrentNodeEventSystem(contexts));
        Add(new AnyDailyRewardDayEventSystem(contexts));
        Add(new AnyDailyRewardDayRemovedEventSystem(contexts));
        Add(new DurationEventSystem(contexts));
        Add(new AnyFirstPrestigeEventSystem(contexts));
        Add(new AnyFirstPrestigeRemovedEventSystem(contexts));
        Add(new AnyFortuneWheelRewardEventSystem(contexts));
        Add(new FromPauseEventSystem(contexts));
        Add(new IdleCashEventSystem(contexts));
        Add(new IdleTimeEventSystem(contexts));
        Add(new ItemEventSystem(contexts));
        Add(new ItemReadyForSaleEventSystem(contexts));
        Add(new AnyJackpotEventSystem(contexts));
        Add(new LevelEventSystem(contexts));
        Add(new LevelsForUpgradeEventSystem(contexts));
        Add(new AnyLimitedOfferEventSystem(contexts));
        Add(new AnyLimitedOfferRemovedEventSystem(contexts));
        Add(new MachineEventSystem(contexts));
        Add(new MachineItemTypeEventSystem(contexts));
        Add(new MachineLockedEventSystem(contexts));
        Add(new MarkLevelEventSystem(contexts));
        Add(new MaxedEventSystem(contexts));
        Add(new MultipleUpgradeEventSystem(contexts));
        Add(new AnyMultiplierEventSystem(contexts));
        Add(new MultiplierLevelEventSystem(contexts));
        Add(new NextNodeEventSystem(contexts));
        Add(new NextNodeRemovedEventSystem(contexts));
        Add(new AnyNoAdsEventSystem(contexts));
        Add(new AnyNodeEventSystem(contexts));
        Add(new AnyNodeRemovedEventSystem(contexts));
        Add(new AnyOpenShopEventSystem(contexts));
        Add(new AnyOpenShopTypeEventSystem(contexts));
        Add(new PositionEventSystem(contexts));
        Add(new PremiumCostEventSystem(contexts));
        Add(new PremiumUpgradableEventSystem(contexts));
        Add(new PrestigeCostEventSystem(contexts));
        Add(new AnyPrestigeCostEventSystem(contexts));
        Add(new AnyPrestigeInvestorEffectEventSystem(contexts));
        Add(new AnyPrestigePanelOpenEventSystem(contexts));
        Add(new AnyPrestigePanelOpenRemovedEventSystem(contexts));
        Add(new AnyPrestigeResetEventSystem(contexts));
        Add(new PrestigeUpgradableEventSystem(contexts));
        Add(new PrestigeUpgradeTypeEventSystem(contexts));
        Add(new SellValueEventSystem(contexts));
        Add(new AnyShopDiscountEventSystem(contexts));
        Add(new AnyShopDiscountRemovedEventSystem(contexts));
        Add(new AnyShowingInterstitialEventSystem(contexts));
        Add(new AnyShowingInterstitialRemovedEventSystem(contexts));
        Add(new AnySpawnCurrencyRewardEventSystem(contexts));
        Add(new TierLevelEventSystem(contexts));
        Add(new TierProgressEventSystem(contexts));
        Add(new TimerEventSystem(contexts));
        Add(new TimerRemovedEventSystem(contexts));
        Add(new AnyTimeWarpOfferEventSystem(contexts));
        Add(new AnyTimeWarpOfferRemovedEventSystem(contexts));
        Add(new TutorialEventSystem(contexts));
        Add(new TutorialRemovedEventSystem(contexts));
        Add(new AnyTutorialStageEventSystem(contexts));
        Add(new UnlockedEventSystem(contexts));
        Add(new UnlockedRemovedEventSystem(contexts));
        Add(new UpgradableEventSystem(contexts));
        Add(new UpgradeLevelEventSystem(contexts));
        Add(new AnyUpgradesPanelOpenEventSystem(contexts));
        Add(new AnyUpgradesPanelOpenRemovedEventSystem(contexts));
        Add(new AnyUpgradesTabEventSystem(contexts));
        Add(new UpgradeTypeEventSystem(contexts));
        Add(new AnyUpgradeTypeEventSystem(contexts));
        Add(new GameDestroyedEventSystem(contexts));
    }
}
