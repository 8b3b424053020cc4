/// <summary>
/// Rows of the balancing tables (Resources/Balancing/*.json), read with Newtonsoft.Json.
/// </summary>
public class MachineUpgradeDto : IMoneyUpgrade
{
    /// <summary>Machine 1 to 10, or 11 for the all-profit upgrade.</summary>
    public int MachineId { get; set; }
    public int MultiplierLevel { get; set; }
    public double Cost { get; set; }
    /// <summary>Factor of this level alone.</summary>
    public double Multiplier { get; set; }
    /// <summary>Product of the factors of levels 1 up to this one.</summary>
    public double CumulativeMultiplier { get; set; }
    public UpgradeType Type => UpgradeType.Production;
}

public class AutomationManagerDto : IMoneyUpgrade
{
    public int MachineId { get; set; }
    public double Cost { get; set; }
    public UpgradeType Type => UpgradeType.Automation;
}

public class CostReductionManagerDto : IMoneyUpgrade
{
    public int MachineId { get; set; }
    public double Cost { get; set; }
    /// <summary>Fraction taken off the machine's upgrade costs, e.g. 0.25.</summary>
    public double CostReduction { get; set; }
    public UpgradeType Type => UpgradeType.CostReduction;
}

public class PrestigeMultiplierUpgradeDto : IPrestigeUpgrade
{
    public int Id { get; set; }
    /// <summary>Machine 1 to 10, or 11 for all machines.</summary>
    public int MachineId { get; set; }
    public int Level { get; set; }
    public double PrestigeMoneyCost { get; set; }
    public double Multiplier { get; set; }
    public PrestigeUpgradeType Type => PrestigeUpgradeType.Multiplier;
}

public class PrestigeEffectUpgradeDto : IPrestigeUpgrade
{
    public int Id { get; set; }
    public int Level { get; set; }
    public double PrestigeMoneyCost { get; set; }
    /// <summary>Added to the investor effect per star, e.g. 0.01 is one percent.</summary>
    public double Factor { get; set; }
    public PrestigeUpgradeType Type => PrestigeUpgradeType.InvestorEffect;
}

public class PrestigeAddedLevelsUpgradeDto : IPrestigeUpgrade
{
    public int Id { get; set; }
    public int MachineId { get; set; }
    public int Level { get; set; }
    public double PrestigeMoneyCost { get; set; }
    public int AdditionalLevel { get; set; }
    public PrestigeUpgradeType Type => PrestigeUpgradeType.AdditionalLevels;
}
