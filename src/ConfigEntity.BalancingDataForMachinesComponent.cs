/*
 * Gives ConfigEntity typed access to the balancing component, which holds six dictionaries:
 * machine upgrades keyed by MultiplierId, and five manager and prestige tables keyed by int. Add
 * and Replace both get an instance from CreateComponent, assign all six dictionaries, then attach
 * it under the BalancingDataForMachines index. The dictionaries are stored by reference, so later
 * edits by the caller are visible through the component.
 */
using System.Collections.Generic;

public partial class ConfigEntity {

    /// <summary>
    /// Casts the component at the BalancingDataForMachines index; all six tables are reached
    /// through this one getter.
    /// </summary>
    public BalancingDataForMachinesComponent balancingDataForMachines { get { return (BalancingDataForMachinesComponent)GetComponent(ConfigComponentsLookup.BalancingDataForMachines); } }
    public bool hasBalancingDataForMachines { get { return HasComponent(ConfigComponentsLookup.BalancingDataForMachines); } }

    /// <summary>
    /// Parameters follow the component's field order; each argument is stored as given, with no
    /// copy or check for null.
    /// </summary>
    public void AddBalancingDataForMachines(global::System.Collections.Generic.Dictionary<MultiplierId, MachineUpgradeDto> newUpgradesForMachines, System.Collections.Generic.Dictionary<int, AutomationManagerDto> newAutomationManagers, System.Collections.Generic.Dictionary<int, CostReductionManagerDto> newCostReductions, System.Collections.Generic.Dictionary<int, PrestigeMultiplierUpgradeDto> newPrestigeMultiplierUpgrades, System.Collections.Generic.Dictionary<int, PrestigeEffectUpgradeDto> newPrestigeEffectUpgrades, System.Collections.Generic.Dictionary<int, PrestigeAddedLevelsUpgradeDto> newPrestigeAddedLevelsUpgrades) {
        var index = ConfigComponentsLookup.BalancingDataForMachines;
        var component = (BalancingDataForMachinesComponent)CreateComponent(index, typeof(BalancingDataForMachinesComponent));
        // Every field is assigned because CreateComponent may return a reused instance that still
        // holds tables from an earlier use.
        component.UpgradesForMachines = newUpgradesForMachines;
        component.AutomationManagers = newAutomationManagers;
        component.CostReductions = newCostReductions;
        component.PrestigeMultiplierUpgrades = newPrestigeMultiplierUpgrades;
        component.PrestigeEffectUpgrades = newPrestigeEffectUpgrades;
        component.PrestigeAddedLevelsUpgrades = newPrestigeAddedLevelsUpgrades;
        // Attaching happens only after all six fields are set, so the component is never visible
        // half-filled.
        AddComponent(index, component);
    }

    /// <summary>
    /// Same six assignments as Add, but on a new instance passed to ReplaceComponent, so the whole
    /// table set is swapped at once rather than edited field by field.
    /// </summary>
    public void ReplaceBalancingDataForMachines(global::System.Collections.Generic.Dictionary<MultiplierId, MachineUpgradeDto> newUpgradesForMachines, System.Collections.Generic.Dictionary<int, AutomationManagerDto> newAutomationManagers, System.Collections.Generic.Dictionary<int, CostReductionManagerDto> newCostReductions, System.Collections.Generic.Dictionary<int, PrestigeMultiplierUpgradeDto> newPrestigeMultiplierUpgrades, System.Collections.Generic.Dictionary<int, PrestigeEffectUpgradeDto> newPrestigeEffectUpgrades, System.Collections.Generic.Dictionary<int, PrestigeAddedLevelsUpgradeDto> newPrestigeAddedLevelsUpgrades) {
        var index = ConfigComponentsLookup.BalancingDataForMachines;
        var component = (BalancingDataForMachinesComponent)CreateComponent(index, typeof(BalancingDataForMachinesComponent));
        component.UpgradesForMachines = newUpgradesForMachines;
        component.AutomationManagers = newAutomationManagers;
        component.CostReductions = newCostReductions;
        component.PrestigeMultiplierUpgrades = newPrestigeMultiplierUpgrades;
        component.PrestigeEffectUpgrades = newPrestigeEffectUpgrades;
        component.PrestigeAddedLevelsUpgrades = newPrestigeAddedLevelsUpgrades;
        // ReplaceComponent attaches the component whether or not one was already present.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the whole component, so all six tables leave the entity together.
    /// </summary>
    public void RemoveBalancingDataForMachines() {
        RemoveComponent(ConfigComponentsLookup.BalancingDataForMachines);
    }
}
