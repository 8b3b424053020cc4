/*
 * Unity asset that hands out the text of six serialized TextAsset fields, one balancing table
 * each, as plain strings for parsing elsewhere.
 */
using UnityEngine;

/// <summary>
/// Asset holding the six balancing tables as JSON text.
/// </summary>
public class BalancingData : ScriptableObject
{
    [SerializeField] private TextAsset _cashUpgrades;
    [SerializeField] private TextAsset _automationManagers;
    [SerializeField] private TextAsset _costReductionManagers;
    [SerializeField] private TextAsset _prestigeUpgradesMultipliers;
    [SerializeField] private TextAsset _prestigeUpgradesEffect;
    [SerializeField] private TextAsset _prestigeUpgradesAdditionalLevels;

    /// <summary>
    /// Each getter returns the asset's text as stored, with no parsing or caching, so every call
    /// reads the field again.
    /// </summary>
    public string GetCashUpgrades() => _cashUpgrades.text;
    public string GetAutomationManagerJson() => _automationManagers.text;
    public string GetCostReductionManagerJson() => _costReductionManagers.text;
    public string GetPrestigeUpgradesMultipliers() => _prestigeUpgradesMultipliers.text;
    public string GetPrestigeUpgradesEffect() => _prestigeUpgradesEffect.text;
    public string GetPrestigeUpgradesAdditionalLevels() => _prestigeUpgradesAdditionalLevels.text;
}
