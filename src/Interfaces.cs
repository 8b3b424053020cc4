/*
 * Contracts that link game state to the code that reacts to it. Config interfaces carry attributes
 * and expose get-only settings for the app, audio, gameplay, views, sprites, colors and services.
 * Listener interfaces each declare one callback that takes the affected entity and, for value
 * changes, the new value; their Removed counterparts receive only the entity. The entity parameter
 * types (GameEntity, GameStateEntity, InputEntity, AppEntity) tie each listener to one context.
 * Component-access interfaces group has/Add/Replace/Remove members, and the remaining contracts
 * describe purchasable products, upgrades, an audio source and views.
 */
using System;
using DG.Tweening;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using FortuneWheel.Scripts;
using GameKit;

/// <summary>
/// OnAutomated and OnAutomatedRemoved each receive only the entity and no value, so an implementer
/// must read any further data from that entity.
/// </summary>
public interface IAutomatedListener
{
    void OnAutomated(GameEntity entity);
}

public interface IAutomatedRemovedListener
{
    void OnAutomatedRemoved(GameEntity entity);
}
#region STATUS INTERFACES

// @formatter:off
public interface IDestroyedEntity { bool isDestroyed { get; set; } }

/// <summary>
/// The three destroyed listeners share the method name OnDestroyed but differ in entity type, so a
/// single class can implement all of them as overloads, one per context.
/// </summary>
public interface IGameStateDestroyedListener {
    void OnDestroyed(GameStateEntity entity);
}

public interface IGameDestroyedListener {
    void OnDestroyed(GameEntity entity);
}

public interface IInputDestroyedListener {
    void OnDestroyed(InputEntity entity);
}
// @formatter:on
#endregion

#region GAME INTERFACES
// @formatter:off
[Config][Unique][GameKit.Config, ComponentName("AppConfig")]
public interface IAppConfig
{
    int AppStoreId { get;  }
    int targetFrameRate { get; }
    
    int InterstitialCooldownCounter{get;}
    int InterstitialCooldownTimerInSeconds { get;}
}

/// <summary>
/// Unique, from Entitas code generation, allows only one such component per context, and
/// ComponentName sets the generated component's name, here AudioConfig. The same attribute pattern
/// marks every config interface in this file.
/// </summary>
[Config][Unique][GameKit.Config, ComponentName("AudioConfig")]
public interface IAudioConfig
{
    UnityAudioClip ButtonClick { get; }
    UnityAudioClip CashSound { get; }
    UnityAudioClip Spawn { get;}
    UnityAudioClip TimeWarp { get;}
    UnityAudioClip PermanentMultiplier {get;}
    UnityAudioClip PremiumCurrencyBuy { get;}
    UnityAudioClip Coin { get;}
    UnityAudioClip CoinStart { get;}
}

/// <summary>
/// Balancing values grouped by feature. Every member is get-only, so callers can read them through
/// this interface but never set them. Units come from the name suffixes (seconds, hours or none)
/// and differ from member to member.
/// </summary>
[Config][Unique][GameKit.Config, ComponentName("GameConfig")]
public interface IGameConfig
{
    // Ad Boost
    int AdBoostPremiumCost { get; }
    int AdBoostMultiplier { get; }
    
    // Ad Free
    int MaxAdBoostHours { get; }
    int adFreeSeconds { get; }
    int adFreeTries { get; }
    
    // Ad Upgrade
    float InterstitialOverlayFadeTime { get; }
    /// <summary>
    /// Each Min/Max pair gives the two ends of a range. An interface cannot enforce Min not
    /// exceeding Max, so that ordering rests entirely on the config values.
    /// </summary>
    int AdUpgradeCooldownInSecondsMin { get; }
    int AdUpgradeCooldownInSecondsMax { get; }
    int AdUpgradeLevels { get; }
    /// <summary>
    /// Both thresholds are doubles, like money amounts, while the cooldowns and level counts around
    /// them are ints.
    /// </summary>
    double MachineUpgradeThreshold { get; }
    double MultiplierUpgradeThreshold { get; }
    
    float SpamUpgradeCooldownInSeconds { get; }
    
    int AdUpgradeButtonDuration { get; }
    
    // Daily Rewards
    DailyRewardDto[] DailyRewards { get; }
    
    // Flying Reward (Chicken)
    int FlyingRewardTimeInSeconds { get; }
    /// <summary>
    /// Flying reward timings mix units: most are in seconds, but FlyingRewardTimeWarpHours is in
    /// hours, so comparing them needs a factor of 3600 (2 hours is 7200 seconds).
    /// </summary>
    int FlyingRewardFreeTimeInSeconds { get; }
    int FlyingRewardInterstitialTimeInSeconds { get; }
    int FlyingRewardTimeWarpHours { get; }
    int FlyingRewardCdSessionStartMinInSeconds { get; }
    int FlyingRewardCdSessionStartMaxInSeconds { get; }
    int FlyingRewardCooldownMinInSeconds { get; }
    int FlyingRewardCooldownMaxInSeconds { get; }
    int FlyingRewardDiamondsMin { get; }
    int FlyingRewardDiamondsMax { get; }
    int FlyingRewardInterstitialDiamondsMin { get; }
    int FlyingRewardInterstitialDiamondsMax { get; }
    int FlyingRewardMoneyAdMultiplier { get; }
    /// <summary>
    /// An array property carries no length guarantee, so index 0 exists only when the config data
    /// supplies an entry.
    /// </summary>
    FlyingRewardSpawnConfig[] FlyingRewardSpawnConfig { get; }
    
    // Fortune Wheel
    FortuneWheelRewardDto[] FortuneWheelRewards { get; }
    /// <summary>
    /// The fortune wheel has two separate arrays, one of reward entries and one of spin types.
    /// Nothing here ties their lengths together.
    /// </summary>
    FortuneWheelSpinsType[] FortuneWheelSpins { get; }
    int FortuneWheelButtonPopupCooldownInSeconds { get; }
    int FortuneWheelButtonPopupInitialCooldownInSeconds { get; }
    
    // Idle Cash
    int IdleCashPremiumMultiplier { get; }
    int IdleCashRewardedAdMultiplier { get; }
    int IdleCashInterstitialAfterSeconds { get; }
    /// <summary>
    /// IdleCashReduction is a float while the idle cash multipliers are ints. Multiplying a double
    /// amount by it promotes the float to double before the product is taken.
    /// </summary>
    float IdleCashReduction { get; }
    
    // Prestige
    int PrestigePremiumCost { get; }
    float PrestigeRewardedBonus { get; }
    
    // Rate Us
    int RateUsDelayAfterStartInSeconds { get; }
    
    // Shop Discount
    int ShopDiscount50DaysToStart { get; }
    
    // Special Offers
    int SpecialOfferPanelMinSessionCount { get; }
    int SpecialOfferPanelDelaySeconds { get; }
    /// <summary>
    /// Each SpecialOfferConfig pairs one SpecialOffer with its expiration in hours. Nothing here
    /// prevents two entries from naming the same offer.
    /// </summary>
    SpecialOfferConfig[] LimitedOfferConfigs { get; }
    
    // Timewarp
    int TimeWarpOfferExpirationHours { get; }
    /// <summary>
    /// The time warp offer's expiration and its spawn Min/Max bounds are all in hours, unlike the
    /// special offer panel delay above, which is in seconds.
    /// </summary>
    int TimeWarpOfferSpawnMinHours { get; }
    int TimeWarpOfferSpawnMaxHours { get; }

    // Tutorial
    double CashForPrestigeTutorial { get; }

    /// <summary>
    /// Belt speed is given in pixels per second as an int, so fractional speeds cannot be
    /// expressed.
    /// </summary>
    int beltSpeedPixelPerSeconds { get; }
    int maxMachineAmount { get; }
    BalancingData rawBalancingData { get; }
}

/// <summary>
/// Serializable with public fields lets Unity serialize Type and ExpirationHours. Because this is a
/// struct, copying an array element into a local and editing it leaves the array unchanged.
/// </summary>
[Serializable]
public struct SpecialOfferConfig
{
    public SpecialOffer Type;
    public int ExpirationHours;
}

[Config][Unique][GameKit.Config, ComponentName("ViewConfig")]
public interface IViewConfig
{
    /// <summary>
    /// The notification duration is a float, unlike the int durations in the game config.
    /// </summary>
    float tierLevelUpgradeNotificationDuration { get; }
    ScriptableSpriteConfig SpriteConfig { get; }
    ScriptableColorConfig colorConfig { get; }
}

/// <summary>
/// [Config, Unique] is the same two attributes as [Config][Unique], written in one bracket. Note
/// that the component name here starts lowercase.
/// </summary>
[Config, Unique][GameKit.Config, ComponentName("spriteConfig")]
public interface ISpriteConfig
{
    UnityEngine.Sprite buttonActive { get; }
    UnityEngine.Sprite buttomInactive { get; }
    ItemSprite[] itemSprites { get; }
    UnityEngine.Sprite Video { get; }
    UnityEngine.Sprite FreeVideo { get; }
}

[Config, Unique][GameKit.Config, ComponentName("colorConfig")]
public interface IColorConfig
{
    UnityEngine.Color money { get; }
    UnityEngine.Color buyButton { get; }
    UnityEngine.Color buyButtonInactive { get; }
    UnityEngine.Color cannotAfford { get; }
    UnityEngine.Color inactiveMachineColor { get; }
    UnityEngine.Color PremiumMoneyColor { get; }
    UnityEngine.Color AdBoostColor { get; }
    UnityEngine.Color PrestigeColor { get; }
}

/// <summary>
/// Service keys and ad unit ids are plain strings, one per platform, so Android and iOS values are
/// chosen separately by the code that reads them.
/// </summary>
[Config][Unique][GameKit.Config, ComponentName("ServiceConfig")]
public interface IServiceConfig
{
    UnityEngine.GameObject ironSourcePrefab { get; }
    string ironSourceAppKeyAndroid { get; }
    string ironSourceAppKeyiOS { get; }
    string MaxSdkKey { get; }
    string AndroidBannerAdUnitId { get; }
    string AndroidInterstitialAdUnitId { get; }
    string AndroidRewardedAdUnitId { get; }
    string IosInterstitialAdUnitId { get; }
    string IosRewardedAdUnitId { get; }
    string IosBannerAdUnitId { get; }
    string tenjinApiKey { get; }
}
// @formatter:on
#endregion


#region Machine-related

public interface ILevelListener
{
    void OnLevel(GameEntity entity, int value);

}

public interface ITierLevelListener
{
    /// <summary>
    /// OnTierLevel passes the current maximum alongside the level, for example value 3 with
    /// currentMax 5, so a listener gets both numbers in one call.
    /// </summary>
    void OnTierLevel(GameEntity entity, int value, int currentMax);
}

public interface ITierProgressListener
{
    /// <summary>
    /// Tier progress arrives as a float, while the tier level itself is an int.
    /// </summary>
    void OnTierProgress(GameEntity entity, float value);
}

/// <summary>
/// A purchasable product exposes its store id and Unity IAP ProductType (Consumable, NonConsumable
/// or Subscription).
/// </summary>
public interface IIAPProduct
{
    //IAPProduct data
    string id { get; }
    UnityEngine.Purchasing.ProductType type { get; }

    /// <summary>
    /// Activate takes no arguments and returns nothing, so whatever a product grants has to be
    /// applied as a side effect.
    /// </summary>
    void Activate();
}

/// <summary>
/// The underlying values run Simple=0, Ten=1, Hundred=2, Next=3 and Max=4. They are ordinals rather
/// than level counts, so Ten is 1, not 10.
/// </summary>
public enum MultipleUpgradeType
{
    Simple,
    Ten,
    Hundred,
    Next,
    Max
}

public interface IMoneyUpgrade
{
    int MachineId { get;}
    /// <summary>
    /// Cost is a raw double, unlike the ClampedDouble values passed to the listeners below.
    /// </summary>
    double Cost { get; } 
    UpgradeType Type { get; }
}

public interface IMultipleUpgradeListener
{
    void OnMultipleUpgrade(GameEntity entity, MultipleUpgradeType value);
}

public interface IMultiplierLevelListener
{
    void OnMultiplierLevel(GameEntity entity, int value);
}

public interface IPremiumMoneyIAPProduct: IIAPProduct
{
    /// <summary>
    /// Amount and Bonus are separate longs, so a total has to be formed by adding them, for example
    /// 100 plus 20 for 120.
    /// </summary>
    long Amount { get;}
    long Bonus { get; }
}

public interface IPrestigeUpgrade
{
    int Id { get; }
    /// <summary>
    /// The prestige cost is a double, and Type selects one of InvestorEffect, Multiplier or
    /// AdditionalLevels.
    /// </summary>
    double PrestigeMoneyCost { get; }
    PrestigeUpgradeType Type { get; }
}

public interface IUpgradableListener
{
    void OnUpgradable(GameEntity entity, bool value);
}

public interface IUpgradeLevelListener
{
    void OnUpgradeLevel(GameEntity entity, int value);
}

public interface ISellValueListener
{
    /// <summary>
    /// Sell value, cost and duration all reach their listeners as ClampedDouble rather than as a
    /// raw double.
    /// </summary>
    void OnSellValue(GameEntity entity, ClampedDouble value);
}

public interface ICostListener
{
    void OnCost(GameEntity entity, ClampedDouble value);
}

public interface IDurationListener
{
    void OnDuration(GameEntity entity, ClampedDouble value);
}

public interface ILevelsForUpgradeListener
{
    void OnLevelsForUpgrade(GameEntity entity, int value);
}

public interface IMachineItemTypeListener
{
    void OnMachineItemType(GameEntity entity, ItemType value);
}

public interface IItemReadyForSaleListener
{
    void OnItemReadyForSale(GameEntity entity);
}

/// <summary>
/// OnNextNode receives the linked node entity as its value, whereas OnNextNodeRemoved receives only
/// the owning entity.
/// </summary>
public interface INextNodeListener
{
    void OnNextNode(GameEntity entity, GameEntity value);
}

public interface INextNodeRemovedListener
{
    void OnNextNodeRemoved(GameEntity entity);
}
public interface ICurrentNodeListener
{
    void OnCurrentNode(GameEntity entity, GameEntity value);
}

public interface IPositionListener
{
    void OnPosition(GameEntity entity, UnityEngine.Vector2 value);
}

public interface IMachineLockedListener
{
    void OnMachineLocked(GameEntity entity, int value);
}

public interface IMachineListener
{
    void OnMachine(GameEntity entity);
}

/// <summary>
/// OnTimer receives a DateTime, and whether it is local or UTC is carried by its Kind, not by this
/// signature.
/// </summary>
public interface ITimerListener
{
    void OnTimer(GameEntity entity, DateTime value);
}

public interface ITimerRemovedListener
{
    void OnTimerRemoved(GameEntity entity);
}

public interface IMaxedListener
{
    void OnMaxed(GameEntity entity);
}

public interface IUnlockedListener
{
    void OnUnlocked(GameEntity entity);
}

public interface IMarkLevelListener
{
    void OnMarkLevel(GameEntity entity, int value);
}
#endregion
#region Audio
// @formatter:off
public interface IAudioSource
{
    /// <summary>
    /// Because volume is an optional parameter, the 1f default is compiled into each call site that
    /// omits it.
    /// </summary>
    void PlayClip(UnityEngine.AudioClip clip, float volume = 1f);
}
// @formatter:on

#endregion

#region Contexts

public interface IIdleCashListener
{
    void OnIdleCash(GameEntity entity, ClampedDouble value);
}

public interface IIdleTimeListener
{
    /// <summary>
    /// Idle time is a long, while most other values in this file are ints or doubles.
    /// </summary>
    void OnIdleTime(GameEntity entity, long value);
}

public interface IItemListener
{
    void OnItem(GameEntity entity, ItemType value);
}

public interface IUpgradeTypeListener
{
    void OnUpgradeType(GameEntity entity, UpgradeType value);
}

public interface IUnlockedRemovedListener
{
    void OnUnlockedRemoved(GameEntity entity);
}

public interface ITutorialListener
{
    /// <summary>
    /// Unlike the other listeners, this callback names its second parameter tutorialType instead of
    /// value.
    /// </summary>
    void OnTutorial(GameEntity entity, TutorialType tutorialType);
}

public interface ITutorialRemovedListener
{
    void OnTutorialRemoved(GameEntity entity);
}

public interface IPremiumUpgradableListener
{
    void OnPremiumUpgradable(GameEntity entity, bool value);
}

public interface IPremiumCostListener
{
    void OnPremiumCost(GameEntity entity, ClampedDouble value);
}

public interface IPrestigeUpgradableListener
{
    void OnPrestigeUpgradable(GameEntity entity, bool value);
}

public interface IPrestigeCostListener
{
    void OnPrestigeCost(GameEntity entity, ClampedDouble value);
}


/// <summary>
/// name with get and set plus a get-only gameObject match members Unity components already have, so
/// a MonoBehaviour can satisfy them without writing them itself; Link then attaches the view to an
/// entity.
/// </summary>
public interface IView
{
    string name { get; set; }
    UnityEngine.GameObject gameObject { get; }

    void Link(Contexts contexts, GameEntity entity);
}


/// <summary>
/// Component-access interfaces: has reports whether the component is present, the getter returns
/// it, and Add, Replace and Remove change it. Callers check has before reading the component.
/// </summary>
public interface ICostReductionUpgradeIdEntity
{
    CostReductionUpgradeIdComponent costReductionUpgradeId { get; }
    bool hasCostReductionUpgradeId { get; }

    void AddCostReductionUpgradeId(int newValue);
    void ReplaceCostReductionUpgradeId(int newValue);
    void RemoveCostReductionUpgradeId();
}

public interface IPrestigeProfitMultiplierUpgradeIdEntity
{
    PrestigeProfitMultiplierUpgradeIdComponent prestigeProfitMultiplierUpgradeId { get; }
    bool hasPrestigeProfitMultiplierUpgradeId { get; }

    void AddPrestigeProfitMultiplierUpgradeId(int newValue);
    void ReplacePrestigeProfitMultiplierUpgradeId(int newValue);
    void RemovePrestigeProfitMultiplierUpgradeId();
}

public interface IPrestigeEffectUpgradeIdEntity
{
    PrestigeEffectUpgradeIdComponent prestigeEffectUpgradeId { get; }
    bool hasPrestigeEffectUpgradeId { get; }

    void AddPrestigeEffectUpgradeId(int newValue);
    void ReplacePrestigeEffectUpgradeId(int newValue);
    void RemovePrestigeEffectUpgradeId();
}


public interface IPrestigeAdditionalLevelsUpgradeIdEntity
{
    PrestigeAdditionalLevelsUpgradeIdComponent prestigeAdditionalLevelsUpgradeId { get; }
    bool hasPrestigeAdditionalLevelsUpgradeId { get; }

    void AddPrestigeAdditionalLevelsUpgradeId(int newValue);
    void ReplacePrestigeAdditionalLevelsUpgradeId(int newValue);
    void RemovePrestigeAdditionalLevelsUpgradeId();
}

public interface IAutomationUpgradeIdEntity
{
    AutomationUpgradeIdComponent automationUpgradeId { get; }
    bool hasAutomationUpgradeId { get; }

    void AddAutomationUpgradeId(int newValue);
    void ReplaceAutomationUpgradeId(int newValue);
    void RemoveAutomationUpgradeId();
}

public interface IMultiplierUpgradeIdEntity
{
    MultiplierUpgradeIdComponent multiplierUpgradeId { get; }
    bool hasMultiplierUpgradeId { get; }

    /// <summary>
    /// Unlike the int-based id interfaces around it, the multiplier id uses the MultiplierId type.
    /// </summary>
    void AddMultiplierUpgradeId(MultiplierId newValue);
    void ReplaceMultiplierUpgradeId(MultiplierId newValue);
    void RemoveMultiplierUpgradeId();
}

public interface IShowPrestigeAnimationEntity
{
    ShowPrestigeAnimationComponent showPrestigeAnimation { get; }
    bool hasShowPrestigeAnimation { get; }

    /// <summary>
    /// The prestige animation component carries two flags, isReset and isBonus, which are set
    /// together on every Add or Replace.
    /// </summary>
    void AddShowPrestigeAnimation(bool newIsReset, bool newIsBonus);
    void ReplaceShowPrestigeAnimation(bool newIsReset, bool newIsBonus);
    void RemoveShowPrestigeAnimation();
}

public interface IPrestigeUpgradeTypeListener
{
    void OnPrestigeUpgradeType(GameEntity entity, PrestigeUpgradeType value);
}

public interface IDailyRewardState
{
    /// <summary>
    /// A daily reward state holder takes a DailyRewardState to switch to and exposes its Transform.
    /// </summary>
    void ChangeState(DailyRewardState dailyRewardState);
    UnityEngine.Transform Transform { get; }
}


#endregion

#region Multipliers

public interface IAnyPrestigeInvestorEffectListener
{
    /// <summary>
    /// The investor effect arrives as a plain double, unlike the ClampedDouble prestige cost
    /// listener below.
    /// </summary>
    void OnAnyPrestigeInvestorEffect(GameEntity entity, double value);
}

public interface IAnyPrestigeCostListener
{
    void OnAnyPrestigeCost(GameEntity entity, ClampedDouble value);
}

public interface IAnyFortuneWheelRewardListener
{
    void OnAnyFortuneWheelReward(GameEntity entity, int value);
}

public interface IAnySpawnCurrencyRewardListener
{
    /// <summary>
    /// A currency spawn passes the currency type, amount, a world start position and a target
    /// Transform, so a single call holds everything needed to place the reward.
    /// </summary>
    void OnAnySpawnCurrencyReward(GameEntity entity, CurrencyType type, ClampedDouble amount, UnityEngine.Vector3 startPosition, UnityEngine.Transform end);
}

public interface IAnyTimeWarpOfferListener
{
    void OnAnyTimeWarpOffer(GameEntity entity);
}

public interface IAnyTimeWarpOfferRemovedListener
{
    void OnAnyTimeWarpOfferRemoved(GameEntity entity);
}

public interface IAnyTutorialStageListener
{
    void OnAnyTutorialStage(GameEntity entity, int value);
}

public interface IAnyUpgradeTypeListener
{
    void OnAnyUpgradeType(GameEntity entity, UpgradeType value);
}
#endregion

#region Prestige

public interface IAnyContinueWithGdprConsentListener
{
    /// <summary>
    /// This listener and the progress one take AppEntity, so they belong to the app context rather
    /// than the game context.
    /// </summary>
    void OnAnyContinueWithGdprConsent(AppEntity entity, bool value);
}

public interface IAnyProgressListener
{
    void OnAnyProgress(AppEntity entity, float value);
}

#endregion

#region Shop
/// <summary>
/// A special offer product extends IIAPProduct with a premium money amount, a multiplier index and
/// time warp days.
/// </summary>
public interface ISpecialOfferIAPProduct : IIAPProduct
{
    long PremiumMoneyAmount { get; }
    int MultiplierIndex { get; }
    int TimeWarpDays { get; }
}

public interface IAnyAdBoostRemovedListener
{
    void OnAnyAdBoostRemoved(GameEntity entity);
}

public interface IAnyAppInitializedListener
{
    void OnAnyAppInitialized(AppEntity entity);
}

public interface IAnyAppPausedListener
{
    void OnAnyAppPaused(AppEntity entity);
}

public interface IAnyAppPausedRemovedListener
{
    void OnAnyAppPausedRemoved(AppEntity entity);
}

public interface IFromPauseListener
{
    void OnFromPause(GameEntity entity, bool value);
}

public interface IAnyShopDiscountListener
{
    void OnAnyShopDiscount(GameEntity entity, ShopDiscount value);
}

public interface IAnyShopDiscountRemovedListener
{
    void OnAnyShopDiscountRemoved(GameEntity entity);
}

public interface IAnyShowingInterstitialListener
{
    void OnAnyShowingInterstitial(GameEntity entity);
}

public interface IAnyShowingInterstitialRemovedListener
{
    void OnAnyShowingInterstitialRemoved(GameEntity entity);
}

public interface IAnyRewardedVideoIsAvailableListener
{
    void OnAnyRewardedVideoIsAvailable(AppEntity entity, bool value);
}

public interface IAnyAllServicesInitializedListener
{
    void OnAnyAllServicesInitialized(AppEntity entity);
}

public interface IAnyPremiumMoneyRemovedListener
{
    void OnAnyPremiumMoneyRemoved(GameStateEntity entity);
}

public interface IAnyPrestigeMoneyListener
{
    void OnAnyPrestigeMoney(GameStateEntity entity, ClampedDouble value);
}

public interface IAnyPrestigeMoneyRemovedListener
{
    void OnAnyPrestigeMoneyRemoved(GameStateEntity entity);
}

public interface IAnyPrestigePanelOpenListener
{
    void OnAnyPrestigePanelOpen(GameEntity entity);
}

public interface IAnyPrestigePanelOpenRemovedListener
{
    void OnAnyPrestigePanelOpenRemoved(GameEntity entity);
}

public interface IAnyPrestigeResetListener
{
    void OnAnyPrestigeReset(GameEntity entity);
}

public interface IAnyAllScenesPreloadedListener
{
    void OnAnyAllScenesPreloaded(AppEntity entity);
}

public interface IAnySafeAreaListener
{
    /// <summary>
    /// Safe area insets arrive as four ints in the order top, bottom, left, right, so argument
    /// order matters for implementers.
    /// </summary>
    void OnAnySafeArea(GameStateEntity entity, int top, int bottom, int left, int right);
}

public interface IAnyUpgradesTabListener
{
    /// <summary>
    /// The tab value is one of Cash, Prestige or Unlock.
    /// </summary>
    void OnAnyUpgradesTab(GameEntity entity, UpgradeTab value);
}

public interface IAnyUpgradesPanelOpenListener
{
    void OnAnyUpgradesPanelOpen(GameEntity entity);
}

public interface IAnyUpgradesPanelOpenRemovedListener
{
    void OnAnyUpgradesPanelOpenRemoved(GameEntity entity);
}

#endregion
