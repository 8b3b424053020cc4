/*
 * Creates the game entities that represent prestige upgrades in the upgrades list, one method per
 * upgrade kind. It is a lazily created singleton bound to Contexts.sharedInstance. Each entity
 * carries level, cost, type, id and the "PrestigeUpgradeItem" asset, and the multiplier and
 * additional-levels entities also get an Item, all of which PrestigeUpgradeItemView reads. Each
 * entity is parented under the prestige upgrades parent view, which must already exist.
 */
using System.Collections.Generic;

public class PrestigeUpgradesService
{
    private static PrestigeUpgradesService _instance;

    private Contexts _contexts;
    /// <summary>
    /// Indexed by MachineId - 1: machine 1 maps to ItemA, machine 10 to ItemJ and machine 11 to
    /// All. Any other id throws ArgumentOutOfRangeException.
    /// </summary>
    private static readonly List<ItemType> _itemTypes;

    private PrestigeUpgradesService()
    {
        _contexts = Contexts.sharedInstance;
    }

    public static PrestigeUpgradesService Instance
    {
        get
        {
            // The instance is created on first access and reused afterwards.
            _instance = _instance ?? new PrestigeUpgradesService();
            return _instance;
        }
    }

    public void CreateAdditionalLevelsUpgrade(PrestigeAddedLevelsUpgradeDto prestigeAddedLevelsUpgrade)
    {
        var upgradeEntity = _contexts.game.CreateEntity();
        upgradeEntity.AddUpgradeLevel(prestigeAddedLevelsUpgrade.Level);
        upgradeEntity.AddPrestigeCost(prestigeAddedLevelsUpgrade.PrestigeMoneyCost);
        // The machine id picks the item type that the view uses for the icon, color and name.
        upgradeEntity.AddItem(_itemTypes[prestigeAddedLevelsUpgrade.MachineId - 1]);
        upgradeEntity.AddAsset("PrestigeUpgradeItem");
        upgradeEntity.AddPrestigeAdditionalLevelsUpgradeId(prestigeAddedLevelsUpgrade.Id);
        upgradeEntity.AddPrestigeUpgradeType(PrestigeUpgradeType.AdditionalLevels);
        upgradeEntity.ReplaceParent(_contexts.game.prestigeUpgradesParentEntity.view.value);
    }

    public void CreateEffectUpgrade(PrestigeEffectUpgradeDto prestigeEffectUpgrade)
    {
        var upgradeEntity = _contexts.game.CreateEntity();
        // Effect upgrades get no Item component. The item view hides the icon for this type and
        // does not read an item.
        upgradeEntity.AddUpgradeLevel(prestigeEffectUpgrade.Level);
        upgradeEntity.AddPrestigeCost(prestigeEffectUpgrade.PrestigeMoneyCost);
        upgradeEntity.AddAsset("PrestigeUpgradeItem");
        upgradeEntity.AddPrestigeEffectUpgradeId(prestigeEffectUpgrade.Id);
        upgradeEntity.AddPrestigeUpgradeType(PrestigeUpgradeType.InvestorEffect);
        upgradeEntity.ReplaceParent(_contexts.game.prestigeUpgradesParentEntity.view.value);
    }

    public void CreateProfitMultiplierUpgrade(PrestigeMultiplierUpgradeDto prestigeMultiplierUpgrade)
    {
        var upgradeEntity = _contexts.game.CreateEntity();
        upgradeEntity.AddUpgradeLevel(prestigeMultiplierUpgrade.Level);
        upgradeEntity.AddPrestigeCost(prestigeMultiplierUpgrade.PrestigeMoneyCost);
        upgradeEntity.AddItem(_itemTypes[prestigeMultiplierUpgrade.MachineId - 1]);
        upgradeEntity.AddAsset("PrestigeUpgradeItem");
        upgradeEntity.AddPrestigeProfitMultiplierUpgradeId(prestigeMultiplierUpgrade.Id);
        upgradeEntity.AddPrestigeUpgradeType(PrestigeUpgradeType.Multiplier);
        upgradeEntity.ReplaceParent(_contexts.game.prestigeUpgradesParentEntity.view.value);
    }

    /// <summary>
    /// The static constructor fills _itemTypes before any instance method can use it.
    /// </summary>
    static PrestigeUpgradesService()
    {
        _itemTypes = new List<ItemType>()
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
    }
}
