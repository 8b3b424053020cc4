/*
 * Creates the purchasable automation and cost-reduction manager entries shown among the upgrades,
 * using balancing config read from the config context. At startup, CreateManagers makes an entry
 * for each configured manager whose machine does not already have that upgrade, according to the
 * saved machines. After a prestige reset, RestoreManagers recreates only the entries whose machine
 * id has no upgrade entity left. It does this by comparing config ids against the ids already on
 * entities. Both paths go through the same two factory methods, which set cost, item icon, asset,
 * upgrade id, type and parent.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public sealed class ManagersSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;
    private readonly List<ItemType> _itemTypes;

    public ManagersSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        // Indexed by MachineId - 1, so machine 1 uses ItemA and machine 10 uses ItemJ; only ids 1
        // to 10 have an entry.
        _itemTypes = new List<ItemType>
        {
            ItemType.ItemA, ItemType.ItemB, ItemType.ItemC, ItemType.ItemD, ItemType.ItemE,
            ItemType.ItemF, ItemType.ItemG, ItemType.ItemH, ItemType.ItemI, ItemType.ItemJ
        };
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.PrestigeReset);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isPrestigeReset;
    }

    public void Initialize()
    {
        CreateManagers();
    }

    protected override void Execute(List<GameEntity> entities)
    {
       // Any number of reset entities in one batch causes a single restore pass.
       RestoreManagers();
    }

    private void RestoreManagers()
    {
        var automationManagers = _contexts.config.balancingDataForMachines.AutomationManagers.Values;
        // The ids are copied into a list before any entities are created, so the check does not
        // read the group while new entries join it.
        var shownAutomationManagerIds = _contexts.game
            .GetGroup(GameMatcher.AutomationUpgradeId)
            .AsEnumerable()
            .Select(x => x.automationUpgradeId.value)
            .ToList();

        foreach (var dto in automationManagers)
        {
            // Skipping ids that are already present keeps one automation entry per machine;
            // repeated resets add no duplicates.
            if (!shownAutomationManagerIds.Contains(dto.MachineId))
            {
                CreateAutomationManager(dto);
            }
        }
        
        var costReductionManagers = _contexts.config.balancingDataForMachines.CostReductions.Values;
        var shownCostReductionManagerIds  = _contexts.game
            .GetGroup(GameMatcher.CostReductionUpgradeId)
            .AsEnumerable()
            .Select(x => x.costReductionUpgradeId.value)
            .ToList();

        foreach (var dto in costReductionManagers)
        {
            if (!shownCostReductionManagerIds.Contains(dto.MachineId))
            {
                CreateCostReductionManager(dto);
            }
        }
    }
    
    private void CreateManagers()
    {
        var automationManagers = _contexts.config.balancingDataForMachines.AutomationManagers.Values;
        // The highest machine id in the savegame; Max throws if the saved machine list is empty.
        int maxMachineId = SavegameService.Instance.savegame.machines.Max(x => x.Id);
        foreach (var automationManager in automationManagers)
        {
            // Machines above the saved maximum have no entity to query, so their managers are
            // always created.
            if (automationManager.MachineId <= maxMachineId)
            {
                var machine = _contexts.game.GetEntityWithMachineId(automationManager.MachineId);
                // A machine that is already automated needs no automation offer.
                if (machine.isAutomated)
                {
                    continue;
                }
            }

            CreateAutomationManager(automationManager);
        }

        
        var costReductionManagers = _contexts.config.balancingDataForMachines.CostReductions.Values;

        foreach (var costReductionManager in costReductionManagers)
        {
            if (costReductionManager.MachineId <= maxMachineId)
            {
                var machine = _contexts.game.GetEntityWithMachineId(costReductionManager.MachineId);
                // The same rule for cost reduction: skip machines that already have it.
                if (machine.isCostReduction)
                {
                    continue;
                }
            }

            CreateCostReductionManager(costReductionManager);
        }

    }


    private void CreateAutomationManager(AutomationManagerDto automationManager)
    {
        var managerEntity = _contexts.game.CreateEntity();
        managerEntity.AddCost(automationManager.Cost);
        // MachineId 0 or above 10 falls outside _itemTypes and throws.
        managerEntity.AddItem(_itemTypes[automationManager.MachineId -1]);
        managerEntity.AddAsset("UpgradeItem");
        managerEntity.AddAutomationUpgradeId(automationManager.MachineId);
        managerEntity.AddUpgradeType(UpgradeType.Automation);
        // ReplaceParent works whether or not the entity already has a parent.
        managerEntity.ReplaceParent(_contexts.game.upgradesParentEntity.view.value);
        // Only the first machine's manager is tagged as the FirstManager feature button.
        if (automationManager.MachineId == 1)
        {
            managerEntity.AddFeatureButton(FeatureButton.FirstManager);            
        }
    }

    private void CreateCostReductionManager(CostReductionManagerDto costReductionManager)
    {
        var managerEntity = _contexts.game.CreateEntity();
        managerEntity.AddCost(costReductionManager.Cost);
        // Shares the MachineId - 1 item mapping and the 1 to 10 range with automation managers.
        managerEntity.AddItem(_itemTypes[costReductionManager.MachineId -1]);
        managerEntity.AddAsset("UpgradeItem");
        managerEntity.AddCostReductionUpgradeId(costReductionManager.MachineId);
        managerEntity.AddUpgradeType(UpgradeType.CostReduction);
        managerEntity.ReplaceParent(_contexts.game.upgradesParentEntity.view.value);
    }
}
