/*
 * Applies purchases of a machine's cost-reduction upgrade, which arrive as input entities carrying
 * a machine id. Initialize fills the game context's owned-upgrade set from savegame machines
 * flagged HasCostReduction. Execute skips ids already in that set. For a missing or level-0
 * machine it shows a locked panel; otherwise it flags the machine, updates the savegame, charges
 * the configured cost, records the id and destroys the input and offer entities. Execute reads the
 * owned set, so Initialize must have filled it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class SetMachineCostReductionSystem : ReactiveSystem<InputEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public SetMachineCostReductionSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        // Only machines already flagged in the savegame count as owned, so saved machines with ids
        // 1 and 3 flagged give the set {1, 3}.
        var reductionIdsMachines = new HashSet<int>(SavegameService.Instance.savegame.machines.Where(x => x.HasCostReduction).Select(x => x.Id));
        _contexts.game.ReplaceOwnedMoneyCostReductionUpgrades(reductionIdsMachines);
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.CostReductionUpgradeId);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasCostReductionUpgradeId;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            var machineId = entity.costReductionUpgradeId.value;
            
            if (_contexts.game.ownedMoneyCostReductionUpgrades.Value.Contains(machineId))
                continue;

            // The cost is looked up by machine id in the configured CostReductions before the
            // machine's state is checked.
            var cost = _contexts.config.balancingDataForMachines.CostReductions[machineId].Cost;

            var machine = _contexts.game.GetEntityWithMachineId(machineId);
            // A machine that does not exist yet or is still at level 0 cannot take the upgrade. A
            // locked-panel entity is created under the panel parent's view instead, and nothing is
            // charged or saved.
            if (machine == null || machine.level.value == 0)
            {
                var machineLockedPanel = _contexts.game.CreateEntity();
                machineLockedPanel.AddMachineLocked(machineId);
                machineLockedPanel.AddAsset("MachineLockedPanel");
                machineLockedPanel.AddParent(_contexts.game.panelParentEntity.view.value);
                break;
            }

            // Setting this flag triggers SetMachineUpgradeCostSystem, which recomputes the
            // machine's upgrade cost with the reduction applied.
            machine.isCostReduction = true;
            // Savegame machines are indexed by id minus one, so machine 1 is entry 0.
            SavegameService.Instance.savegame.machines[machineId - 1].HasCostReduction = true;

            // Ad-funded purchases grant the upgrade without charging money; the new balance is
            // stored in the savegame as a string.
            if (!entity.isAdUpgradePurchase)
            {
                _contexts.gameState.ReplaceMoney(_contexts.gameState.money.value - cost);
                SavegameService.Instance.savegame.Money = _contexts.gameState.money.value.ToString();
            }

            // The existing set is mutated and then passed to Replace so the component change is
            // raised for reactive systems.
            var reductionIds = _contexts.game.ownedMoneyCostReductionUpgrades.Value;
            reductionIds.Add(machineId);
            _contexts.game.ReplaceOwnedMoneyCostReductionUpgrades(reductionIds);

            // The offer entity for this machine's cost-reduction upgrade is destroyed, if there is
            // one, so it is not offered again.
            var costReductionUpgrade = _contexts.game.GetEntityWithCostReductionUpgradeId(machineId);
            if (costReductionUpgrade != null)
                costReductionUpgrade.isDestroyed = true;

            entity.isDestroyed = true;
            
            _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
        }
    }
}
