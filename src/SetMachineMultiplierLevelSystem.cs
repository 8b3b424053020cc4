/*
 * Applies purchases of multiplier upgrades, each keyed by a MultiplierId of machine id and level.
 * Initialize rebuilds the owned set from the savegame and sets the game's AllProfitUpgradeLevel.
 * Execute skips owned ids and raises either the all-profit level or the machine's multiplier
 * level. It then charges the configured cost unless the purchase came from an ad, records the id
 * and destroys the input and the offer entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class SetMachineMultiplierLevelSystem : ReactiveSystem<InputEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public SetMachineMultiplierLevelSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.MultiplierUpgradeId);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasMultiplierUpgradeId;
    }

    public void Initialize()
    {
        var multiplierIds = new HashSet<MultiplierId>();
        foreach (MachineStatsDto machineStat in SavegameService.Instance.savegame.machines)
        {
            // A machine saved at MultiplierLevel 3 adds ids (id, 1), (id, 2) and (id, 3);
            // MultiplierLevel 0 adds none.
            for (int i = 1; i <= machineStat.MultiplierLevel; i++)
            {
                multiplierIds.Add(new MultiplierId(machineStat.Id, i));
            }
        }

        for (var i = 1; i <= SavegameService.Instance.savegame.AllProfitUpgradeLevel; i++)
        {
            // Id 11 keys the all-profit upgrade rather than a machine, and its levels are added
            // the same way as a machine's multiplier levels.
            multiplierIds.Add(new MultiplierId(11, i));
        }
        
        _contexts.game.ReplaceOwnedMoneyMultiplierUpgrades(multiplierIds);
        _contexts.game.SetAllProfitUpgradeLevel(SavegameService.Instance.savegame.AllProfitUpgradeLevel);
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            var multiplierId = entity.multiplierUpgradeId.value;

            if (_contexts.game.ownedMoneyMultiplierUpgrades.Value.Contains(multiplierId))
                continue;

            // The cost is looked up by the full id (machine and level) before the machine's state
            // is checked.
            var cost = _contexts.config.balancingDataForMachines.UpgradesForMachines[multiplierId].Cost;

            if (multiplierId.MachineId == 11)
            {
                // The new level is the current all-profit level plus one, not the level inside the
                // id; buying (11, 3) while at level 2 gives 3.
                var newAllProfitLevel = _contexts.game.allProfitUpgradeLevel.Value + 1;
                _contexts.game.ReplaceAllProfitUpgradeLevel(newAllProfitLevel);
                SavegameService.Instance.savegame.AllProfitUpgradeLevel = newAllProfitLevel;
            }
            else
            {
                var machine = _contexts.game.GetEntityWithMachineId(multiplierId.MachineId);

                // A missing or level-0 machine only gets a locked panel: no level change, charge
                // or save happens.
                if (machine == null || machine.level.value == 0)
                {
                    var machineLockedPanel = _contexts.game.CreateEntity();
                    machineLockedPanel.AddMachineLocked(multiplierId.MachineId);
                    machineLockedPanel.AddAsset("MachineLockedPanel");
                    machineLockedPanel.AddParent(_contexts.game.panelParentEntity.view.value);
                    break;
                }

                // Raising MultiplierLevel triggers SetMachineSellValueSystem, which then uses the
                // cumulative multiplier for the new level.
                var newMultiLevel = machine.multiplierLevel.value + 1;
                machine.ReplaceMultiplierLevel(newMultiLevel);
                // Savegame machines are indexed by machine id minus one.
                SavegameService.Instance.savegame.machines[multiplierId.MachineId - 1].MultiplierLevel = newMultiLevel;
            }

            if (!entity.isAdUpgradePurchase)
            {
                _contexts.gameState.ReplaceMoney(_contexts.gameState.money.value - cost);
                SavegameService.Instance.savegame.Money = _contexts.gameState.money.value.ToString();
            }

            // The set is mutated in place and then replaced so the change is raised for reactive
            // systems.
            var ids = _contexts.game.ownedMoneyMultiplierUpgrades.Value;
            ids.Add(multiplierId);
            _contexts.game.ReplaceOwnedMoneyMultiplierUpgrades(ids);

            // Destroys the offer entity for this id, if one exists, so the bought upgrade is no
            // longer shown.
            var multiplierUpgrade = _contexts.game.GetEntityWithMultiplierUpgradeId(multiplierId);
            if (multiplierUpgrade != null)
                multiplierUpgrade.isDestroyed = true;

            entity.isDestroyed = true;
            
            _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
        }
    }
}
