/*
 * Plain integer upgrade id with no index, read by the upgrade popup when buying.
 */
using Entitas;

public sealed class PrestigeUpgradeIdComponent : IComponent
{
    public int Value;
}
