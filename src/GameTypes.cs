/*
 * Plain enums and one struct shared across the game. They tag machines, multipliers, offers,
 * items, upgrades, shop tabs and tutorial steps, and none of them holds any behavior.
 */
using GameKit;

public enum MachineMultiplierType{Profit, Time}
/// <summary>
/// Milestone is a struct holding a level, a Profit-or-Time kind and a double Value, so assigning it
/// copies all three fields.
/// </summary>
public struct Milestone
{
    public int Level ;
    public MachineMultiplierType MultiplierType;
    public double Value ;
}
public enum MultiplierType {Ad, Prestige, PermanentFromShop, AllProfitUpgrade, AllProfitUpgradePrestige, AllProfitMilestone}
public enum RateUsType { Rate, Postpone, Ignore } 
public enum ShopType { Boosts, Diamonds } 

public enum SpecialOffer
{    
    StarterPack,
    TimeWarpOffer,
    ExpertPack,
    ProPack
}
public enum ItemType
{
    ItemA,
    ItemB,
    ItemC,
    ItemD,
    ItemE,
    ItemF,
    ItemG,
    ItemH,
    ItemI,
    ItemJ,
    /// <summary>
    /// All follows the ten items, so its underlying value is 10.
    /// </summary>
    All
}

public enum PrestigeUpgradeType{InvestorEffect,Multiplier,AdditionalLevels}

public enum ShopDiscount{
    None,
    FiftyPercent
}

public enum TutorialType{ClickButton, ClickOtherButton}

public enum UpgradeTab{Cash,Prestige,Unlock}

public enum UpgradeType{Automation,Production, CostReduction }
