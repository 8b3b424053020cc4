using System.Collections.Generic;

/// <summary>
/// Lazily created singleton that turns machine upgrade data into upgrade entities on the shared
/// game context, parented under the upgrades parent view.
/// </summary>
public class UpgradesService
{
    private static UpgradesService _instance;
    
    private Contexts _contexts;

    /// <summary>
    /// Indexed by MachineId minus one: machine 1 maps to ItemA and machine 11 to All. An id of 0 or
    /// above 11 throws ArgumentOutOfRangeException.
    /// </summary>
    private static readonly List<ItemType> _itemTypes = new List<ItemType>
    {
        ItemType.ItemA,
        ItemType.ItemB,
        ItemType.ItemC,
        ItemType.ItemD,
        ItemType.ItemE,
        ItemType.ItemF,
        ItemType.ItemG,
        ItemType.ItemH,
        ItemType.ItemI,
        ItemType.ItemJ,
        ItemType.All
    };

    public static UpgradesService Instance => _instance ?? (_instance = new UpgradesService());

    private UpgradesService()
    {
        _contexts = Contexts.sharedInstance;
    }
    
    public void CreateMultiplierUpgrade(MachineUpgradeDto machineUpgrade)
    {
        var upgradeEntity = _contexts.game.CreateEntity();
        upgradeEntity.AddCost(machineUpgrade.Cost);
        upgradeEntity.AddItem(_itemTypes[machineUpgrade.MachineId - 1]);
        upgradeEntity.AddAsset("UpgradeItem");
        upgradeEntity.AddMultiplierUpgradeId(new MultiplierId(machineUpgrade.MachineId, machineUpgrade.MultiplierLevel));
        upgradeEntity.AddUpgradeLevel(machineUpgrade.MultiplierLevel);
        upgradeEntity.AddUpgradeType(UpgradeType.Production);
        // Requires the upgrades parent entity and its view to exist before any upgrade is created.
        upgradeEntity.ReplaceParent(_contexts.game.upgradesParentEntity.view.value);

        // Only the level 1 upgrade of machine 1 is tagged as the first-upgrade feature button.
        if (machineUpgrade.MachineId == 1 && machineUpgrade.MultiplierLevel == 1)
        {
            upgradeEntity.AddFeatureButton(FeatureButton.FirstUpgrade);
        }
    }
}
