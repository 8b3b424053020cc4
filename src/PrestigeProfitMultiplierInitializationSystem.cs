/*
 * Restores prestige profit multipliers from the savegame. Initialize rebuilds the shared
 * all-profit multiplier entity once at start. The reactive part runs whenever an entity gains the
 * Machine component and gives that machine the product of its own saved upgrades. Both read the
 * same saved id list and the machine balancing table, and both do nothing while that list is
 * empty.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class PrestigeProfitMultiplierInitializationSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public PrestigeProfitMultiplierInitializationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Collects entities on which Machine is added, so each machine is handled when it appears.
        return context.CreateCollector(GameMatcher.Machine);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Machines without an id cannot be matched to upgrades, so they are skipped.
        return entity.isMachine && entity.hasMachineId;
    }

    public void Initialize()
    {
        // With no saved upgrades no AllProfitUpgradePrestige entity is made here;
        // PrestigeProfitMultiplierSystem creates it on the first purchase.
        if (SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds.Count == 0)
        {
            return;
        }

        // Product of the saved all-profit upgrades (machine id 11, as PrestigeProfitMultiplierSystem
        // does), e.g. ids with multipliers 2 and 3 give 6; a machine's own upgrades go to that machine.
        double multiplierValue = 1;
        foreach (var upgradeId in SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds)
        {
            var upgrade = _contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades[upgradeId];
            if (upgrade.MachineId == 11) multiplierValue *= upgrade.Multiplier;
        }

        _contexts.game.CreateEntity().AddMultiplier(MultiplierType.AllProfitUpgradePrestige, multiplierValue);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            // Machines that appear while nothing is saved get no PrestigeProfitMultiplier
            // component.
            if (SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds.Count == 0)
            {
                continue;
            }

            // Takes every upgrade in the table for this machine, bought or not, and the savegame
            // check below keeps only the bought ones; e.g. machine 3 with saved ×2 and ×4 and an
            // unsaved ×5 gets 8.
            var upgrades = _contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades.Values.Where(
                x => x.MachineId == e.machineId.value).ToList();
            double profitMultiplier = 1;
            foreach (var upgrade in upgrades)
            {
                if (SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds.Contains(upgrade.Id))
                {
                    profitMultiplier *= upgrade.Multiplier;
                }
            }

            e.ReplacePrestigeProfitMultiplier(profitMultiplier);
        }
    }
}
