/*
 * Builds the game's top-level Entitas Feature by adding all of its systems, each constructed with
 * the same shared Contexts. An Entitas Feature runs its child systems in the order they were
 * added, in every phase: initialize, execute, cleanup and tear down. This constructor is therefore
 * also the frame schedule. Within one phase, a system sees changes made earlier in that frame only
 * if they came from systems added above it. When reordering, moving a line changes which systems'
 * results are visible to which others during the same frame.
 */
using Game.Features.Common;
using Entitas;
using I2.Loc;
using UnityEngine;

public sealed class GameSystems : Feature
{
    public GameSystems(Contexts contexts)
    {
        // pause
        Add(new FromPauseSystem(contexts));

        Add(new NoAdsSystem(contexts));

        Add(new SessionCountSystem(contexts));
        Add(new SafeAreaSystem(contexts));

        Add(new AudioSystem(contexts));
        Add(new AudioSettingsSystem(contexts));

        Add(new SetInterstitialCounterSystem(contexts));
        Add(new SetInterstitialTimerSystem(contexts));

        Add(new PremiumMoneySystem(contexts));
        Add(new MoneySystem(contexts));
        Add(new SetPremiumUpgradableSystem(contexts));

        // Machine creation sits above the machine Set...System entries below it. Within a phase,
        // those systems run after it, so reordering changes what they can act on in the same
        // frame.
        Add(new CreateMachineSystem(contexts));
        Add(new ShowPrestigeAnimationSystem(contexts));
        Add(new PrestigeSystem(contexts));
        Add(new SetMachineUpgradeCostSystem(contexts));
        Add(new SetMachineSellValueSystem(contexts));
        Add(new SetUpgradableSystem(contexts));
        Add(new SetMachineItemTypeSystem(contexts));
        Add(new SetMachineTierProgressSystem(contexts));
        Add(new MachineProductionSystem(contexts));
        Add(new SetMachineProductionDurationSystem(contexts));
        Add(new SetMachineProductionTimerSystem(contexts));
        Add(new UpgradeMachineSystem(contexts));
        Add(new SpawnItemsFromInputSystem(contexts));
        Add(new ItemActionSystem(contexts));
        Add(new TimerSystem(contexts));
        Add(new CreateNodeSystem(contexts));
        Add(new ResetUpgradesSystem(contexts));
        Add(new ResetPrestigeUpgradesSystem(contexts));
        Add(new AllMoneyUpgradesCostSystem(contexts));
        Add(new AllPrestigeUpgradesCostSystem(contexts));
        Add(new BuyAllMoneyUpgradesSystem(contexts));
        Add(new BuyAllPrestigeUpgradesSystem(contexts));
        Add(new SetMachineAutomationSystem(contexts));
        Add(new SetMachineCostReductionSystem(contexts));
        Add(new SetMachineMultiplierLevelSystem(contexts));
        Add(new SetMachineAllProfitMultiplierSystem(contexts));
        Add(new SetMachineMilestoneSystem(contexts));

        // Placed after every machine system from CreateMachineSystem through
        // SetMachineMilestoneSystem, so within a phase it runs once all of them have.
        Add(new SaveMachineStateSystem(contexts));

        Add(new SellItemsSystem(contexts));
        
        Add(new CurrentPrestigeMoneySystem(contexts));
        Add(new PrestigeMoneySystem(contexts));
        Add(new GlobalMultiplierSystem(contexts));
        Add(new PrestigeUpgradesSystem(contexts));
        Add(new SetPrestigeUpgradableSystem(contexts));
        Add(new AllMachineMilestoneUnlocksSystem(contexts));
        Add(new ManagersSystem(contexts));
        Add(new UpgradesSystem(contexts));
        Add(new PrestigeInvestorEffectSystem(contexts));
        Add(new PrestigeProfitMultiplierSystem(contexts));
        // Each Initialization system is added directly after its matching system, so in every
        // phase it runs immediately after that system.
        Add(new PrestigeProfitMultiplierInitializationSystem(contexts));
        Add(new PrestigeMultiplierSystem(contexts));
        Add(new PrestigeAdditionalLevelsSystem(contexts));
        Add(new PrestigeAdditionalLevelsInitializationSystem(contexts));

        Add(new AdBoostActivationSystem(contexts));
        Add(new AdBoostDeactivationSystem(contexts));
        Add(new AdBoostSystem(contexts));
        Add(new AdBoostPremiumSystem(contexts));

        // Runs after all four ad boost systems above it in each phase.
        Add(new TimeWarpDrainAdBoostSystem(contexts));

        Add(new TutorialSystem(contexts));
        Add(new TutorialSavegameSystem(contexts));

        Add(new FlyingRewardSystem(contexts));

        Add(new MachinesInitializedSystem(contexts));

        Add(new IdleCashSystem(contexts));
        Add(new IdleCashRewardSystem(contexts));

        Add(new FortuneWheelSystem(contexts));
        Add(new JackpotSystem(contexts));
        Add(new WinJackpotSystem(contexts));

        Add(new AdUpgradeButtonSystem(contexts));
        Add(new AdUpgradeButtonExpirationSystem(contexts));
        Add(new RemoveAdUpgradeButtonSystem(contexts));

        Add(new TierLevelUpgradeNotificationSystem(contexts));

        Add(new RateUsSystem(contexts));
        Add(new RateUsPopupSystem(contexts));

        Add(new DailyRewardInitializeSystem(contexts));
        Add(new DailyRewardSystem(contexts));

        Add(new TimeWarpSystem(contexts));
        Add(new PermanentMultiplierSystem(contexts));

        Add(new SpecialOfferSystems(contexts));
        Add(new RewardCollectionSystem(contexts));
        Add(new ShopDiscountSystem(contexts));
        
        // Last in the list, so within each phase it runs after every other system.
        Add(new InterstitialOverlaySystem(contexts));
    }
}
