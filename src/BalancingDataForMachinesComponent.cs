/*
 * Unique config-context component holding the parsed balancing tables as dictionaries, one per
 * table.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique]
public sealed class BalancingDataForMachinesComponent : IComponent
{
    /// <summary>
    /// Keyed by MultiplierId, unlike the other tables, which use int keys.
    /// </summary>
    public Dictionary<MultiplierId, MachineUpgradeDto> UpgradesForMachines;
    public Dictionary<int, AutomationManagerDto> AutomationManagers;
    public Dictionary<int, CostReductionManagerDto> CostReductions;
    public Dictionary<int, PrestigeMultiplierUpgradeDto> PrestigeMultiplierUpgrades;
    public Dictionary<int, PrestigeEffectUpgradeDto> PrestigeEffectUpgrades;
    public Dictionary<int, PrestigeAddedLevelsUpgradeDto> PrestigeAddedLevelsUpgrades;
}
