/// <summary>
/// Mutable record of a bonus value tied to an upgrade id and a required level.
/// </summary>
public struct UpgradeBonus
{
    public int Level;
    public int UpgradeId;
    public double Value;

    public UpgradeBonus(int level, int upgradeId, double value)
    {
        Level = level;
        UpgradeId = upgradeId;
        Value = value;
    }
}
