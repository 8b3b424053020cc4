/// <summary>
/// Gives every game-context component a fixed integer index from 0 to 217 and keeps two parallel
/// tables, componentNames and componentTypes, where position i describes the component whose
/// constant equals i. The constants, both arrays and TotalComponents form one unit: adding,
/// removing or reordering a component means renumbering every later constant and moving both array
/// entries to the same position. A lookup goes from a constant to an array slot: Destroyed = 76
/// picks componentNames[76], "Destroyed", and componentTypes[76], typeof(DestroyedComponent).
/// Nothing here checks that the lists agree, so a shift in one pairs names and types with the wrong
/// index.
/// </summary>
public static class GameComponentsLookup {

    /// <summary>
    /// Numbering starts at zero so a constant can index the arrays directly: componentNames[0] is
    /// "ActiveSpecialOffers" and componentTypes[0] is typeof(ActiveSpecialOffersComponent). Values
    /// rise by exactly one per line with no gaps, which is what lets TotalComponents also serve as
    /// the length of each array.
    /// </summary>
    public const int ActiveSpecialOffers = 0;
    public const int AdBoost = 1;
    /// <summary>
    /// AddToJackpot sits between AdBoost and AdUpgrade because letters are compared without regard
    /// to case after "Ad" (b, then d, then u). An ordinal sort puts uppercase U before lowercase d,
    /// so it would give AdUpgrade index 2 and AddToJackpot index 3. Rebuilding this list with such
    /// a sort would renumber these entries.
    /// </summary>
    public const int AddToJackpot = 2;
    public const int AdUpgrade = 3;
    public const int AdUpgradeCooldown = 4;
    public const int AdUpgradeExpiration = 5;
    /// <summary>
    /// Related entries are not adjacent: AdUpgrade is 3, AdUpgradeListener is 6 and
    /// AdUpgradeRemovedListener is 8, with AdUpgradeExpiration and AdUpgradePurchase between them.
    /// A listener's index therefore can't be found by adding an offset to its component's index;
    /// use the named constant.
    /// </summary>
    public const int AdUpgradeListener = 6;
    public const int AdUpgradePurchase = 7;
    public const int AdUpgradeRemovedListener = 8;
    public const int AllMachineMilestoneUnlock = 9;
    public const int AllMachineMilestoneUnlockListener = 10;
    public const int AllMoneyUpgradesCost = 11;
    public const int AllPrestigeUpgradesCost = 12;
    public const int AllProfitMilestoneId = 13;
    public const int AllProfitUpgradeLevel = 14;
    /// <summary>
    /// Indices 15 through 55, 41 entries in all, are the names beginning with Any. They share the
    /// single index space with every other entry, so each still needs its own slot in both arrays;
    /// for example, componentTypes[15] is typeof(AnyActiveSpecialOffersListenerComponent).
    /// </summary>
    public const int AnyActiveSpecialOffersListener = 15;
    public const int AnyActiveSpecialOffersRemovedListener = 16;
    public const int AnyAdBoostListener = 17;
    public const int AnyAdBoostRemovedListener = 18;
    public const int AnyAdUpgradeListener = 19;
    public const int AnyAdUpgradeRemovedListener = 20;
    public const int AnyAllMoneyUpgradesCostListener = 21;
    public const int AnyAllMoneyUpgradesCostRemovedListener = 22;
    public const int AnyAllPrestigeUpgradesCostListener = 23;
    public const int AnyAllPrestigeUpgradesCostRemovedListener = 24;
    public const int AnyDailyRewardDayListener = 25;
    public const int AnyDailyRewardDayRemovedListener = 26;
    public const int AnyFirstPrestigeListener = 27;
    public const int AnyFirstPrestigeRemovedListener = 28;
    public const int AnyFortuneWheelRewardListener = 29;
    /// <summary>
    /// Not every Any…Listener has a RemovedListener partner. AnyFortuneWheelRewardListener (29) and
    /// AnyJackpotListener (30) stand alone, while AnyLimitedOfferListener (31) is followed by
    /// AnyLimitedOfferRemovedListener (32). Pairs can't be assumed when counting or inserting
    /// entries.
    /// </summary>
    public const int AnyJackpotListener = 30;
    public const int AnyLimitedOfferListener = 31;
    public const int AnyLimitedOfferRemovedListener = 32;
    public const int AnyMultiplierListener = 33;
    public const int AnyNoAdsListener = 34;
    public const int AnyNodeListener = 35;
    public const int AnyNodeRemovedListener = 36;
    public const int AnyOpenShopListener = 37;
    public const int AnyOpenShopTypeListener = 38;
    public const int AnyPrestigeCostListener = 39;
    public const int AnyPrestigeInvestorEffectListener = 40;
    public const int AnyPrestigePanelOpenListener = 41;
    public const int AnyPrestigePanelOpenRemovedListener = 42;
    public const int AnyPrestigeResetListener = 43;
    public const int AnyShopDiscountListener = 44;
    public const int AnyShopDiscountRemovedListener = 45;
    public const int AnyShowingInterstitialListener = 46;
    public const int AnyShowingInterstitialRemovedListener = 47;
    public const int AnySpawnCurrencyRewardListener = 48;
    public const int AnyTimeWarpOfferListener = 49;
    public const int AnyTimeWarpOfferRemovedListener = 50;
    public const int AnyTutorialStageListener = 51;
    public const int AnyUpgradesPanelOpenListener = 52;
    public const int AnyUpgradesPanelOpenRemovedListener = 53;
    public const int AnyUpgradesTabListener = 54;
    public const int AnyUpgradeTypeListener = 55;
    /// <summary>
    /// The Any block ends at 55, so AppCanvas begins the remaining names at 56. A new Any… entry
    /// inserted into that block would push AppCanvas and everything after it up by one.
    /// </summary>
    public const int AppCanvas = 56;
    public const int Asset = 57;
    public const int AudioMuted = 58;
    public const int AudioSource = 59;
    public const int Automated = 60;
    public const int AutomatedListener = 61;
    public const int AutomatedRemovedListener = 62;
    public const int AutomationUpgradeId = 63;
    public const int BeltParent = 64;
    /// <summary>
    /// BoughtProduct maps to slot 65 in both arrays: componentNames[65] is "BoughtProduct" and
    /// componentTypes[65] is typeof(BoughtProductComponent). Adding a component anywhere above this
    /// line moves it to 66, and a raw 65 kept elsewhere would then refer to the component named
    /// "Cost".
    /// </summary>
    public const int BoughtProduct = 65;
    public const int Cost = 66;
    /// <summary>
    /// Here a component and its listener do sit side by side (Cost 66, CostListener 67), but only
    /// because their names sort adjacently. The AdUpgrade entries above show this is not a rule to
    /// rely on.
    /// </summary>
    public const int CostListener = 67;
    public const int CostReduction = 68;
    public const int CostReductionUpgradeId = 69;
    public const int CurrencyReward = 70;
    public const int CurrencyRewardTarget = 71;
    public const int CurrencyType = 72;
    public const int CurrentNode = 73;
    public const int CurrentNodeListener = 74;
    public const int DailyRewardDay = 75;
    /// <summary>
    /// Destroyed is 76. Because these are const fields, code compiled against them embeds the
    /// number 76 directly, so anything built against an older numbering must be recompiled after a
    /// renumbering.
    /// </summary>
    public const int Destroyed = 76;
    public const int Duration = 77;
    public const int DurationListener = 78;
    public const int FeatureButton = 79;
    public const int FirstPrestige = 80;
    public const int FlyingReward = 81;
    public const int FlyingRewardParent = 82;
    public const int FlyingRewardTimer = 83;
    public const int FlyingRewardType = 84;
    public const int FortuneWheelReward = 85;
    public const int FromPause = 86;
    public const int FromPauseListener = 87;
    public const int GameDestroyedListener = 88;
    public const int GlobalMultiplier = 89;
    public const int Id = 90;
    public const int IdleCash = 91;
    public const int IdleCashListener = 92;
    public const int IdleTime = 93;
    public const int IdleTimeListener = 94;
    /// <summary>
    /// Slot 95 in componentTypes holds typeof(InterstitialCounter), without the Component suffix
    /// its neighbours carry. A type therefore can't be derived from its name by appending
    /// "Component"; read componentTypes[95] instead of building the type name.
    /// </summary>
    public const int InterstitialCounter = 95;
    public const int InterstitialOnClose = 96;
    public const int Item = 97;
    public const int ItemListener = 98;
    public const int ItemReadyForSale = 99;
    public const int ItemReadyForSaleListener = 100;
    public const int Jackpot = 101;
    public const int Level = 102;
    public const int LevelListener = 103;
    public const int LevelsForUpgrade = 104;
    public const int LevelsForUpgradeListener = 105;
    public const int LimitedOffer = 106;
    public const int Machine = 107;
    public const int MachineId = 108;
    public const int MachineItemType = 109;
    public const int MachineItemTypeListener = 110;
    public const int MachineListener = 111;
    public const int MachineLocked = 112;
    public const int MachineLockedListener = 113;
    public const int MachineParent = 114;
    public const int MachineProgress = 115;
    public const int MachinesInitialized = 116;
    /// <summary>
    /// MachineTierLevelChanged (117) and TierLevelChanged (187) are separate entries 70 positions
    /// apart, with types MachineTierLevelChangedComponent and TierLevelChangedComponent.
    /// RemoveTierLevelChangedGameSystem calls RemoveTierLevelChanged, a different method from
    /// anything that would remove index 117.
    /// </summary>
    public const int MachineTierLevelChanged = 117;
    public const int ManagerParent = 118;
    public const int MarkLevel = 119;
    public const int MarkLevelListener = 120;
    public const int Maxed = 121;
    public const int MaxedListener = 122;
    public const int MilestoneUnlocksParent = 123;
    public const int MultipleUpgrade = 124;
    public const int MultipleUpgradeListener = 125;
    public const int Multiplier = 126;
    public const int MultiplierLevel = 127;
    public const int MultiplierLevelListener = 128;
    public const int MultiplierUpgradeId = 129;
    public const int NextNode = 130;
    public const int NextNodeListener = 131;
    public const int NextNodeRemovedListener = 132;
    public const int NoAds = 133;
    public const int Node = 134;
    public const int ObjectPool = 135;
    public const int OpenShop = 136;
    public const int OpenShopType = 137;
    /// <summary>
    /// The six Owned… entries run in a row from 138 to 143. Three OwnedMoney… names come first,
    /// then three OwnedPrestige… names, each set ordered by the word after its prefix; for example,
    /// componentTypes[141] is typeof(OwnedPrestigeAddedLevelsUpgradesComponent).
    /// </summary>
    public const int OwnedMoneyAutomationUpgrades = 138;
    public const int OwnedMoneyCostReductionUpgrades = 139;
    public const int OwnedMoneyMultiplierUpgrades = 140;
    public const int OwnedPrestigeAddedLevelsUpgrades = 141;
    public const int OwnedPrestigeEffectUpgrades = 142;
    public const int OwnedPrestigeMultiplierUpgrades = 143;
    public const int PanelParent = 144;
    public const int Parent = 145;
    public const int Pooled = 146;
    public const int Position = 147;
    public const int PositionListener = 148;
    public const int PremiumCost = 149;
    public const int PremiumCostListener = 150;
    public const int PremiumUpgradable = 151;
    public const int PremiumUpgradableListener = 152;
    public const int PremiumUpgrade = 153;
    public const int PrestigeAdditionalLevelsUpgradeId = 154;
    public const int PrestigeCost = 155;
    public const int PrestigeCostListener = 156;
    public const int PrestigeEffectUpgradeId = 157;
    public const int PrestigeInvestorEffect = 158;
    public const int PrestigeLevelReduction = 159;
    public const int PrestigePanelOpen = 160;
    public const int PrestigeProfitMultiplier = 161;
    public const int PrestigeProfitMultiplierUpgradeId = 162;
    /// <summary>
    /// PrestigeReset is at 163 and AnyPrestigeResetListener is at 43, 120 positions apart. Entries
    /// are placed by name, not grouped with the components they relate to.
    /// </summary>
    public const int PrestigeReset = 163;
    public const int PrestigeUpgradable = 164;
    public const int PrestigeUpgradableListener = 165;
    public const int PrestigeUpgradeId = 166;
    public const int PrestigeUpgradesParent = 167;
    public const int PrestigeUpgradeType = 168;
    public const int PrestigeUpgradeTypeListener = 169;
    public const int PreviouslyOpened = 170;
    /// <summary>
    /// ProductionBlocked is at 171. The cleanup code clears it by setting isProductionBlocked to
    /// false, while TierLevelChanged at 187 is cleared with RemoveTierLevelChanged. In this table,
    /// both still take exactly one slot in each array.
    /// </summary>
    public const int ProductionBlocked = 171;
    public const int RateUsPopUp = 172;
    public const int SellBuffer = 173;
    public const int Seller = 174;
    public const int SellerHeadParent = 175;
    public const int SellTimer = 176;
    public const int SellValue = 177;
    public const int SellValueListener = 178;
    public const int ShopDiscount = 179;
    /// <summary>
    /// Like slot 95, slot 180 pairs the name "ShowingInterstitial" with typeof(ShowingInterstitial)
    /// rather than a …Component type. Code that maps names to types by convention has to treat this
    /// entry separately.
    /// </summary>
    public const int ShowingInterstitial = 180;
    public const int ShowPrestigeAnimation = 181;
    public const int SoundEffect = 182;
    public const int SpamMachineUpgrade = 183;
    /// <summary>
    /// SpawnCurrencyReward is 184 and its only related entry is AnySpawnCurrencyRewardListener at
    /// 48. This table has no non-Any listener and no RemovedListener for it.
    /// </summary>
    public const int SpawnCurrencyReward = 184;
    public const int Spawner = 185;
    public const int SpecialOfferPanel = 186;
    /// <summary>
    /// TierLevelChanged (187) comes before TierLevel (188), although a plain alphabetical order
    /// would put the shorter name first. A name's position can't be recomputed by sorting; both
    /// arrays must follow this exact order.
    /// </summary>
    public const int TierLevelChanged = 187;
    public const int TierLevel = 188;
    public const int TierLevelListener = 189;
    public const int TierProgress = 190;
    public const int TierProgressListener = 191;
    public const int TimeInSeconds = 192;
    public const int Timer = 193;
    public const int TimerListener = 194;
    public const int TimerRemovedListener = 195;
    public const int TimeWarpOffer = 196;
    public const int TimeWarpOfferStartTime = 197;
    public const int Transform = 198;
    public const int Tutorial = 199;
    public const int TutorialHand = 200;
    public const int TutorialListener = 201;
    public const int TutorialRemovedListener = 202;
    public const int TutorialStage = 203;
    /// <summary>
    /// Unlocked, UnlockedListener and UnlockedRemovedListener occupy 204, 205 and 206 in a row,
    /// unlike the AdUpgrade trio at 3, 6 and 8. Whether such a trio is contiguous depends only on
    /// which other names sort between them.
    /// </summary>
    public const int Unlocked = 204;
    public const int UnlockedListener = 205;
    public const int UnlockedRemovedListener = 206;
    public const int Upgradable = 207;
    public const int UpgradableListener = 208;
    public const int UpgradeLevel = 209;
    public const int UpgradeLevelListener = 210;
    public const int UpgradesPanelOpen = 211;
    public const int UpgradesParent = 212;
    public const int UpgradesTab = 213;
    public const int UpgradeType = 214;
    public const int UpgradeTypeListener = 215;
    public const int View = 216;
    /// <summary>
    /// WinJackpot is the last index, 217: componentNames[217] is "WinJackpot" and
    /// componentTypes[217] is typeof(WinJackpotComponent). A component appended after it would take
    /// 218 and require TotalComponents to become 219.
    /// </summary>
    public const int WinJackpot = 217;

    /// <summary>
    /// Equals the last index plus one (217 + 1), which is the number of entries each array must
    /// hold. Valid indices run from 0 to 217, and indexing either array with 218 throws
    /// IndexOutOfRangeException. It is a literal, not computed from the arrays, so it must be
    /// updated whenever an entry is added or removed.
    /// </summary>
    public const int TotalComponents = 218;

    /// <summary>
    /// Position i holds the text name for constant i: componentNames[171] is "ProductionBlocked"
    /// and componentNames[187] is "TierLevelChanged". Each string matches its constant's
    /// identifier, which makes alignment checkable by eye. readonly fixes only the array reference;
    /// the elements can still be written, and every reader shares this one array.
    /// </summary>
    public static readonly string[] componentNames = {
        "ActiveSpecialOffers",
        "AdBoost",
        "AddToJackpot",
        "AdUpgrade",
        "AdUpgradeCooldown",
        "AdUpgradeExpiration",
        "AdUpgradeListener",
        "AdUpgradePurchase",
        "AdUpgradeRemovedListener",
        "AllMachineMilestoneUnlock",
        "AllMachineMilestoneUnlockListener",
        "AllMoneyUpgradesCost",
        "AllPrestigeUpgradesCost",
        "AllProfitMilestoneId",
        "AllProfitUpgradeLevel",
        "AnyActiveSpecialOffersListener",
        "AnyActiveSpecialOffersRemovedListener",
        "AnyAdBoostListener",
        "AnyAdBoostRemovedListener",
        "AnyAdUpgradeListener",
        "AnyAdUpgradeRemovedListener",
        "AnyAllMoneyUpgradesCostListener",
        "AnyAllMoneyUpgradesCostRemovedListener",
        "AnyAllPrestigeUpgradesCostListener",
        "AnyAllPrestigeUpgradesCostRemovedListener",
        "AnyDailyRewardDayListener",
        "AnyDailyRewardDayRemovedListener",
        "AnyFirstPrestigeListener",
        "AnyFirstPrestigeRemovedListener",
        "AnyFortuneWheelRewardListener",
        "AnyJackpotListener",
        "AnyLimitedOfferListener",
        "AnyLimitedOfferRemovedListener",
        "AnyMultiplierListener",
        "AnyNoAdsListener",
        "AnyNodeListener",
        "AnyNodeRemovedListener",
        "AnyOpenShopListener",
        "AnyOpenShopTypeListener",
        "AnyPrestigeCostListener",
        "AnyPrestigeInvestorEffectListener",
        "AnyPrestigePanelOpenListener",
        "AnyPrestigePanelOpenRemovedListener",
        "AnyPrestigeResetListener",
        "AnyShopDiscountListener",
        "AnyShopDiscountRemovedListener",
        "AnyShowingInterstitialListener",
        "AnyShowingInterstitialRemovedListener",
        "AnySpawnCurrencyRewardListener",
        "AnyTimeWarpOfferListener",
        "AnyTimeWarpOfferRemovedListener",
        "AnyTutorialStageListener",
        "AnyUpgradesPanelOpenListener",
        "AnyUpgradesPanelOpenRemovedListener",
        "AnyUpgradesTabListener",
        "AnyUpgradeTypeListener",
        "AppCanvas",
        "Asset",
        "AudioMuted",
        "AudioSource",
        "Automated",
        "AutomatedListener",
        "AutomatedRemovedListener",
        "AutomationUpgradeId",
        "BeltParent",
        "BoughtProduct",
        "Cost",
        "CostListener",
        "CostReduction",
        "CostReductionUpgradeId",
        "CurrencyReward",
        "CurrencyRewardTarget",
        "CurrencyType",
        "CurrentNode",
        "CurrentNodeListener",
        "DailyRewardDay",
        "Destroyed",
        "Duration",
        "DurationListener",
        "FeatureButton",
        "FirstPrestige",
        "FlyingReward",
        "FlyingRewardParent",
        "FlyingRewardTimer",
        "FlyingRewardType",
        "FortuneWheelReward",
        "FromPause",
        "FromPauseListener",
        "GameDestroyedListener",
        "GlobalMultiplier",
        "Id",
        "IdleCash",
        "IdleCashListener",
        "IdleTime",
        "IdleTimeListener",
        "InterstitialCounter",
        "InterstitialOnClose",
        "Item",
        "ItemListener",
        "ItemReadyForSale",
        "ItemReadyForSaleListener",
        "Jackpot",
        "Level",
        "LevelListener",
        "LevelsForUpgrade",
        "LevelsForUpgradeListener",
        "LimitedOffer",
        "Machine",
        "MachineId",
        "MachineItemType",
        "MachineItemTypeListener",
        "MachineListener",
        "MachineLocked",
        "MachineLockedListener",
        "MachineParent",
        "MachineProgress",
        "MachinesInitialized",
        "MachineTierLevelChanged",
        "ManagerParent",
        "MarkLevel",
        "MarkLevelListener",
        "Maxed",
        "MaxedListener",
        "MilestoneUnlocksParent",
        "MultipleUpgrade",
        "MultipleUpgradeListener",
        "Multiplier",
        "MultiplierLevel",
        "MultiplierLevelListener",
        "MultiplierUpgradeId",
        "NextNode",
        "NextNodeListener",
        "NextNodeRemovedListener",
        "NoAds",
        "Node",
        "ObjectPool",
        "OpenShop",
        "OpenShopType",
        "OwnedMoneyAutomationUpgrades",
        "OwnedMoneyCostReductionUpgrades",
        "OwnedMoneyMultiplierUpgrades",
        "OwnedPrestigeAddedLevelsUpgrades",
        "OwnedPrestigeEffectUpgrades",
        "OwnedPrestigeMultiplierUpgrades",
        "PanelParent",
        "Parent",
        "Pooled",
        "Position",
        "PositionListener",
        "PremiumCost",
        "PremiumCostListener",
        "PremiumUpgradable",
        "PremiumUpgradableListener",
        "PremiumUpgrade",
        "PrestigeAdditionalLevelsUpgradeId",
        "PrestigeCost",
        "PrestigeCostListener",
        "PrestigeEffectUpgradeId",
        "PrestigeInvestorEffect",
        "PrestigeLevelReduction",
        "PrestigePanelOpen",
        "PrestigeProfitMultiplier",
        "PrestigeProfitMultiplierUpgradeId",
        "PrestigeReset",
        "PrestigeUpgradable",
        "PrestigeUpgradableListener",
        "PrestigeUpgradeId",
        "PrestigeUpgradesParent",
        "PrestigeUpgradeType",
        "PrestigeUpgradeTypeListener",
        "PreviouslyOpened",
        "ProductionBlocked",
        "RateUsPopUp",
        "SellBuffer",
        "Seller",
        "SellerHeadParent",
        "SellTimer",
        "SellValue",
        "SellValueListener",
        "ShopDiscount",
        "ShowingInterstitial",
        "ShowPrestigeAnimation",
        "SoundEffect",
        "SpamMachineUpgrade",
        "SpawnCurrencyReward",
        "Spawner",
        "SpecialOfferPanel",
        "TierLevelChanged",
        "TierLevel",
        "TierLevelListener",
        "TierProgress",
        "TierProgressListener",
        "TimeInSeconds",
        "Timer",
        "TimerListener",
        "TimerRemovedListener",
        "TimeWarpOffer",
        "TimeWarpOfferStartTime",
        "Transform",
        "Tutorial",
        "TutorialHand",
        "TutorialListener",
        "TutorialRemovedListener",
        "TutorialStage",
        "Unlocked",
        "UnlockedListener",
        "UnlockedRemovedListener",
        "Upgradable",
        "UpgradableListener",
        "UpgradeLevel",
        "UpgradeLevelListener",
        "UpgradesPanelOpen",
        "UpgradesParent",
        "UpgradesTab",
        "UpgradeType",
        "UpgradeTypeListener",
        "View",
        "WinJackpot"
    };

    /// <summary>
    /// Position i holds the component class for constant i, matching componentNames at the same
    /// position; index 65 gives both "BoughtProduct" and typeof(BoughtProductComponent). Both
    /// arrays must have exactly TotalComponents entries in the same order. The compiler checks only
    /// that each typeof names an existing type, not that it sits at the right index.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(ActiveSpecialOffersComponent),
        typeof(AdBoostComponent),
        typeof(AddToJackpotComponent),
        typeof(AdUpgradeComponent),
        typeof(AdUpgradeCooldownComponent),
        typeof(AdUpgradeExpirationComponent),
        typeof(AdUpgradeListenerComponent),
        typeof(AdUpgradePurchaseComponent),
        typeof(AdUpgradeRemovedListenerComponent),
        typeof(AllMachineMilestoneUnlockComponent),
        typeof(AllMachineMilestoneUnlockListenerComponent),
        typeof(AllMoneyUpgradesCostComponent),
        typeof(AllPrestigeUpgradesCostComponent),
        typeof(AllProfitMilestoneIdComponent),
        typeof(AllProfitUpgradeLevelComponent),
        typeof(AnyActiveSpecialOffersListenerComponent),
        typeof(AnyActiveSpecialOffersRemovedListenerComponent),
        typeof(AnyAdBoostListenerComponent),
        typeof(AnyAdBoostRemovedListenerComponent),
        typeof(AnyAdUpgradeListenerComponent),
        typeof(AnyAdUpgradeRemovedListenerComponent),
        typeof(AnyAllMoneyUpgradesCostListenerComponent),
        typeof(AnyAllMoneyUpgradesCostRemovedListenerComponent),
        typeof(AnyAllPrestigeUpgradesCostListenerComponent),
        typeof(AnyAllPrestigeUpgradesCostRemovedListenerComponent),
        typeof(AnyDailyRewardDayListenerComponent),
        typeof(AnyDailyRewardDayRemovedListenerComponent),
        typeof(AnyFirstPrestigeListenerComponent),
        typeof(AnyFirstPrestigeRemovedListenerComponent),
        typeof(AnyFortuneWheelRewardListenerComponent),
        typeof(AnyJackpotListenerComponent),
        typeof(AnyLimitedOfferListenerComponent),
        typeof(AnyLimitedOfferRemovedListenerComponent),
        typeof(AnyMultiplierListenerComponent),
        typeof(AnyNoAdsListenerComponent),
        typeof(AnyNodeListenerComponent),
        typeof(AnyNodeRemovedListenerComponent),
        typeof(AnyOpenShopListenerComponent),
        typeof(AnyOpenShopTypeListenerComponent),
        typeof(AnyPrestigeCostListenerComponent),
        typeof(AnyPrestigeInvestorEffectListenerComponent),
        typeof(AnyPrestigePanelOpenListenerComponent),
        typeof(AnyPrestigePanelOpenRemovedListenerComponent),
        typeof(AnyPrestigeResetListenerComponent),
        typeof(AnyShopDiscountListenerComponent),
        typeof(AnyShopDiscountRemovedListenerComponent),
        typeof(AnyShowingInterstitialListenerComponent),
        typeof(AnyShowingInterstitialRemovedListenerComponent),
        typeof(AnySpawnCurrencyRewardListenerComponent),
        typeof(AnyTimeWarpOfferListenerComponent),
        typeof(AnyTimeWarpOfferRemovedListenerComponent),
        typeof(AnyTutorialStageListenerComponent),
        typeof(AnyUpgradesPanelOpenListenerComponent),
        typeof(AnyUpgradesPanelOpenRemovedListenerComponent),
        typeof(AnyUpgradesTabListenerComponent),
        typeof(AnyUpgradeTypeListenerComponent),
        typeof(AppCanvasComponent),
        typeof(AssetComponent),
        typeof(AudioMutedComponent),
        typeof(AudioSourceComponent),
        typeof(AutomatedComponent),
        typeof(AutomatedListenerComponent),
        typeof(AutomatedRemovedListenerComponent),
        typeof(AutomationUpgradeIdComponent),
        typeof(BeltParentComponent),
        typeof(BoughtProductComponent),
        typeof(CostComponent),
        typeof(CostListenerComponent),
        typeof(CostReductionComponent),
        typeof(CostReductionUpgradeIdComponent),
        typeof(CurrencyRewardComponent),
        typeof(CurrencyRewardTargetComponent),
        typeof(CurrencyTypeComponent),
        typeof(CurrentNodeComponent),
        typeof(CurrentNodeListenerComponent),
        typeof(DailyRewardDayComponent),
        typeof(DestroyedComponent),
        typeof(DurationComponent),
        typeof(DurationListenerComponent),
        typeof(FeatureButtonComponent),
        typeof(FirstPrestigeComponent),
        typeof(FlyingRewardComponent),
        typeof(FlyingRewardParentComponent),
        typeof(FlyingRewardTimerComponent),
        typeof(FlyingRewardTypeComponent),
        typeof(FortuneWheelRewardComponent),
        typeof(FromPauseComponent),
        typeof(FromPauseListenerComponent),
        typeof(GameDestroyedListenerComponent),
        typeof(GlobalMultiplierComponent),
        typeof(IdComponent),
        typeof(IdleCashComponent),
        typeof(IdleCashListenerComponent),
        typeof(IdleTimeComponent),
        typeof(IdleTimeListenerComponent),
        typeof(InterstitialCounter),
        typeof(InterstitialOnCloseComponent),
        typeof(ItemComponent),
        typeof(ItemListenerComponent),
        typeof(ItemReadyForSaleComponent),
        typeof(ItemReadyForSaleListenerComponent),
        typeof(JackpotComponent),
        typeof(LevelComponent),
        typeof(LevelListenerComponent),
        typeof(LevelsForUpgradeComponent),
        typeof(LevelsForUpgradeListenerComponent),
        typeof(LimitedOfferComponent),
        typeof(MachineComponent),
        typeof(MachineIdComponent),
        typeof(MachineItemTypeComponent),
        typeof(MachineItemTypeListenerComponent),
        typeof(MachineListenerComponent),
        typeof(MachineLockedComponent),
        typeof(MachineLockedListenerComponent),
        typeof(MachineParentComponent),
        typeof(MachineProgressComponent),
        typeof(MachinesInitializedComponent),
        typeof(MachineTierLevelChangedComponent),
        typeof(ManagerParentComponent),
        typeof(MarkLevelComponent),
        typeof(MarkLevelListenerComponent),
        typeof(MaxedComponent),
        typeof(MaxedListenerComponent),
        typeof(MilestoneUnlocksParentComponent),
        typeof(MultipleUpgradeComponent),
        typeof(MultipleUpgradeListenerComponent),
        typeof(MultiplierComponent),
        typeof(MultiplierLevelComponent),
        typeof(MultiplierLevelListenerComponent),
        typeof(MultiplierUpgradeIdComponent),
        typeof(NextNodeComponent),
        typeof(NextNodeListenerComponent),
        typeof(NextNodeRemovedListenerComponent),
        typeof(NoAdsComponent),
        typeof(NodeComponent),
        typeof(ObjectPoolComponent),
        typeof(OpenShopComponent),
        typeof(OpenShopTypeComponent),
        typeof(OwnedMoneyAutomationUpgradesComponent),
        typeof(OwnedMoneyCostReductionUpgradesComponent),
        typeof(OwnedMoneyMultiplierUpgradesComponent),
        typeof(OwnedPrestigeAddedLevelsUpgradesComponent),
        typeof(OwnedPrestigeEffectUpgradesComponent),
        typeof(OwnedPrestigeMultiplierUpgradesComponent),
        typeof(PanelParentComponent),
        typeof(ParentComponent),
        typeof(PooledComponent),
        typeof(PositionComponent),
        typeof(PositionListenerComponent),
        typeof(PremiumCostComponent),
        typeof(PremiumCostListenerComponent),
        typeof(PremiumUpgradableComponent),
        typeof(PremiumUpgradableListenerComponent),
        typeof(PremiumUpgradeComponent),
        typeof(PrestigeAdditionalLevelsUpgradeIdComponent),
        typeof(PrestigeCostComponent),
        typeof(PrestigeCostListenerComponent),
        typeof(PrestigeEffectUpgradeIdComponent),
        typeof(PrestigeInvestorEffectComponent),
        typeof(PrestigeLevelReductionComponent),
        typeof(PrestigePanelOpenComponent),
        typeof(PrestigeProfitMultiplierComponent),
        typeof(PrestigeProfitMultiplierUpgradeIdComponent),
        typeof(PrestigeResetComponent),
        typeof(PrestigeUpgradableComponent),
        typeof(PrestigeUpgradableListenerComponent),
        typeof(PrestigeUpgradeIdComponent),
        typeof(PrestigeUpgradesParentComponent),
        typeof(PrestigeUpgradeTypeComponent),
        typeof(PrestigeUpgradeTypeListenerComponent),
        typeof(PreviouslyOpenedComponent),
        typeof(ProductionBlockedComponent),
        typeof(RateUsPopUpComponent),
        typeof(SellBufferComponent),
        typeof(SellerComponent),
        typeof(SellerHeadParentComponent),
        typeof(SellTimerComponent),
        typeof(SellValueComponent),
        typeof(SellValueListenerComponent),
        typeof(ShopDiscountComponent),
        typeof(ShowingInterstitial),
        typeof(ShowPrestigeAnimationComponent),
        typeof(SoundEffectComponent),
        typeof(SpamMachineUpgradeComponent),
        typeof(SpawnCurrencyRewardComponent),
        typeof(SpawnerComponent),
        typeof(SpecialOfferPanelComponent),
        typeof(TierLevelChangedComponent),
        typeof(TierLevelComponent),
        typeof(TierLevelListenerComponent),
        typeof(TierProgressComponent),
        typeof(TierProgressListenerComponent),
        typeof(TimeInSecondsComponent),
        typeof(TimerComponent),
        typeof(TimerListenerComponent),
        typeof(TimerRemovedListenerComponent),
        typeof(TimeWarpOfferComponent),
        typeof(TimeWarpOfferStartTimeComponent),
        typeof(TransformComponent),
        typeof(TutorialComponent),
        typeof(TutorialHandComponent),
        typeof(TutorialListenerComponent),
        typeof(TutorialRemovedListenerComponent),
        typeof(TutorialStageComponent),
        typeof(UnlockedComponent),
        typeof(UnlockedListenerComponent),
        typeof(UnlockedRemovedListenerComponent),
        typeof(UpgradableComponent),
        typeof(UpgradableListenerComponent),
        typeof(UpgradeLevelComponent),
        typeof(UpgradeLevelListenerComponent),
        typeof(UpgradesPanelOpenComponent),
        typeof(UpgradesParentComponent),
        typeof(UpgradesTabComponent),
        typeof(UpgradeTypeComponent),
        typeof(UpgradeTypeListenerComponent),
        typeof(ViewComponent),
        typeof(WinJackpotComponent)
    };
}
