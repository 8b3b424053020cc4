/*
 * Stores game balancing, ad, reward and offer timing values in a Unity asset and exposes each
 * through a read-only property for the game config interface. Values are set in the Inspector and
 * read back unchanged. No property validates, clamps or converts what it returns, so every range
 * and unit rule must hold in the asset data itself.
 */
using GameKit;
using UnityEngine;

/// <summary>
/// Adds an entry under GameKit/Configs to the editor's Create menu, so instances of this config are
/// made as assets.
/// </summary>
[CreateAssetMenu(menuName = "GameKit/Configs/Game Config")]
public class ScriptableGameConfig : ScriptableObject, IGameConfig
{
    /// <summary>
    /// Private serialized fields are editable in the Inspector and saved with the asset, while code
    /// only reads them through the getters below.
    /// </summary>
    [SerializeField] private int _adBoostPremiumCost;
    [SerializeField] private int _adBoostMultiplier;
    [SerializeField] private int _maxAdBoostHours;
    [SerializeField] private int _adFreeSeconds;
    [SerializeField] private int _adFreeTries;
    [SerializeField] private float _interstitialOverlayFadeTime;
    /// <summary>
    /// Min and max of one cooldown range; nothing here checks that min does not exceed max, so the
    /// asset must keep them in order.
    /// </summary>
    [SerializeField] private int _adUpgradeCooldownInSecondsMin;
    [SerializeField] private int _adUpgradeCooldownInSecondsMax;
    [SerializeField] private int _adUpgradeLevels;
    /// <summary>
    /// Stored as doubles, so these can hold values far beyond int range without overflow.
    /// </summary>
    [SerializeField] private double _machineUpgradeThreshold;
    [SerializeField] private double _multiplierUpgradeThreshold;
    [SerializeField] private float _spamUpgradeCooldownInSeconds;
    [SerializeField] private int _adUpgradeButtonDuration;
    /// <summary>
    /// Unity saves the array elements inline in the asset and keeps them in the order they were
    /// entered.
    /// </summary>
    [SerializeField] private DailyRewardDto[] _dailyRewards;
    [SerializeField] private int _flyingRewardTimeInSeconds;
    [SerializeField] private int _flyingRewardFreeTimeInSeconds;
    [SerializeField] private int _flyingRewardInterstitialTimeInSeconds;
    [SerializeField] private int _flyingRewardTimeWarpHours;
    /// <summary>
    /// Another min and max pair with the same ordering rule, as are the three pairs that follow.
    /// </summary>
    [SerializeField] private int _flyingRewardCdSessionStartMinInSeconds;
    [SerializeField] private int _flyingRewardCdSessionStartMaxInSeconds;
    [SerializeField] private int _flyingRewardCooldownMinInSeconds;
    [SerializeField] private int _flyingRewardCooldownMaxInSeconds;
    [SerializeField] private int _flyingRewardDiamondsMin;
    [SerializeField] private int _flyingRewardDiamondsMax;
    [SerializeField] private int _flyingRewardInterstitialDiamondsMin;
    [SerializeField] private int _flyingRewardInterstitialDiamondsMax;
    [SerializeField] private int _flyingRewardMoneyAdMultiplier;
    [SerializeField] private FlyingRewardSpawnConfig[] _flyingRewardSpawnConfig;
    [SerializeField] private FortuneWheelRewardDto[] _fortuneWheelRewards;
    [SerializeField] private FortuneWheelSpinsType[] _fortuneWheelSpins;
    [SerializeField] private int _fortuneWheelButtonPopupCooldownInSeconds;
    [SerializeField] private int _fortuneWheelButtonPopupInitialCooldownInSeconds;

    [SerializeField] private int _idleCashPremiumMultiplier;
    [SerializeField] private int _idleCashRewardedAdMultiplier;
    [SerializeField] private int _idleCashInterstitialAfterSeconds;
    /// <summary>
    /// A float, unlike the int multipliers beside it, so fractional values can be set.
    /// </summary>
    [SerializeField] private float _idleCashReduction;

    [SerializeField] private int _prestigePremiumCost;
    [SerializeField] private float _prestigeRewardedBonus;

    [SerializeField] private int _rateUsDelayAfterStartInSeconds;

    [SerializeField] private int _shopDiscount50DaysToStart;

    [SerializeField] private int _specialOfferPanelMinSessionCount;
    [SerializeField] private int _specialOfferPanelDelaySeconds;

    [SerializeField] private SpecialOfferConfig[] _limitedOfferConfigs;
    [SerializeField] private int _timeWarpOfferExpirationHours;
    /// <summary>
    /// Spawn window bounds in hours; the same min-at-or-below-max rule applies.
    /// </summary>
    [SerializeField] private int _timeWarpOfferSpawnMinHours;
    [SerializeField] private int _timeWarpOfferSpawnMaxHours;

    [SerializeField] private double _cashForPrestigeTutorial;



    [SerializeField] private int _beltSpeedPixelPerSeconds;
    [SerializeField] private int _maxMachineAmount;

    /// <summary>
    /// Exposed unchanged through rawBalancingData; nothing in this class reads or transforms it.
    /// </summary>
    [SerializeField] private BalancingData _rawBalancingData;


    /// <summary>
    /// Each getter returns its field directly with no caching, so a change made to the asset while
    /// playing in the editor shows up on the next read.
    /// </summary>
    public int AdBoostPremiumCost => _adBoostPremiumCost;
    public int AdBoostMultiplier => _adBoostMultiplier;
    public int MaxAdBoostHours => _maxAdBoostHours;
    public int adFreeSeconds => _adFreeSeconds;
    public int adFreeTries => _adFreeTries;
    public float InterstitialOverlayFadeTime => _interstitialOverlayFadeTime;
    public int AdUpgradeCooldownInSecondsMin => _adUpgradeCooldownInSecondsMin;
    public int AdUpgradeCooldownInSecondsMax => _adUpgradeCooldownInSecondsMax;
    public int AdUpgradeLevels => _adUpgradeLevels;
    public double MachineUpgradeThreshold => _machineUpgradeThreshold;

    public double MultiplierUpgradeThreshold => _multiplierUpgradeThreshold;
    public float SpamUpgradeCooldownInSeconds => _spamUpgradeCooldownInSeconds;
    public int AdUpgradeButtonDuration => _adUpgradeButtonDuration;
    /// <summary>
    /// Arrays are returned by reference, not copied, so changing an element through this property
    /// changes the asset's data for every reader.
    /// </summary>
    public DailyRewardDto[] DailyRewards => _dailyRewards;
    public int FlyingRewardTimeInSeconds => _flyingRewardTimeInSeconds;
    public int FlyingRewardFreeTimeInSeconds => _flyingRewardFreeTimeInSeconds;
    public int FlyingRewardInterstitialTimeInSeconds => _flyingRewardInterstitialTimeInSeconds;
    public int FlyingRewardTimeWarpHours => _flyingRewardTimeWarpHours;
    public int FlyingRewardCdSessionStartMinInSeconds => _flyingRewardCdSessionStartMinInSeconds;
    public int FlyingRewardCdSessionStartMaxInSeconds => _flyingRewardCdSessionStartMaxInSeconds;
    public int FlyingRewardCooldownMinInSeconds => _flyingRewardCooldownMinInSeconds;
    public int FlyingRewardCooldownMaxInSeconds => _flyingRewardCooldownMaxInSeconds;
    public int FlyingRewardDiamondsMin => _flyingRewardDiamondsMin;
    public int FlyingRewardDiamondsMax => _flyingRewardDiamondsMax;

    public int FlyingRewardInterstitialDiamondsMin => _flyingRewardInterstitialDiamondsMin;
    public int FlyingRewardInterstitialDiamondsMax => _flyingRewardInterstitialDiamondsMax;
    public int FlyingRewardMoneyAdMultiplier => _flyingRewardMoneyAdMultiplier;
    public FlyingRewardSpawnConfig[] FlyingRewardSpawnConfig => _flyingRewardSpawnConfig;
    public FortuneWheelRewardDto[] FortuneWheelRewards => _fortuneWheelRewards;
    public FortuneWheelSpinsType[] FortuneWheelSpins => _fortuneWheelSpins;
    public int FortuneWheelButtonPopupCooldownInSeconds => _fortuneWheelButtonPopupCooldownInSeconds;
    public int FortuneWheelButtonPopupInitialCooldownInSeconds => _fortuneWheelButtonPopupInitialCooldownInSeconds;

    public int IdleCashPremiumMultiplier => _idleCashPremiumMultiplier;
    public int IdleCashRewardedAdMultiplier => _idleCashRewardedAdMultiplier;
    public int IdleCashInterstitialAfterSeconds => _idleCashInterstitialAfterSeconds;
    public float IdleCashReduction => _idleCashReduction;

    public int PrestigePremiumCost => _prestigePremiumCost;
    public float PrestigeRewardedBonus => _prestigeRewardedBonus;

    public int RateUsDelayAfterStartInSeconds => _rateUsDelayAfterStartInSeconds;

    public int ShopDiscount50DaysToStart => _shopDiscount50DaysToStart;

    public int SpecialOfferPanelMinSessionCount => _specialOfferPanelMinSessionCount;
    public int SpecialOfferPanelDelaySeconds => _specialOfferPanelDelaySeconds;

    public SpecialOfferConfig[] LimitedOfferConfigs => _limitedOfferConfigs;
    public int TimeWarpOfferExpirationHours => _timeWarpOfferExpirationHours;
    public int TimeWarpOfferSpawnMinHours => _timeWarpOfferSpawnMinHours;
    public int TimeWarpOfferSpawnMaxHours => _timeWarpOfferSpawnMaxHours;

    public double CashForPrestigeTutorial => _cashForPrestigeTutorial;

    public int beltSpeedPixelPerSeconds => _beltSpeedPixelPerSeconds;
    public int maxMachineAmount => _maxMachineAmount;

    public BalancingData rawBalancingData => _rawBalancingData;
}
