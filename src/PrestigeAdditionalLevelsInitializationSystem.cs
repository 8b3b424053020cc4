/*
 * Reapplies owned "additional levels" prestige upgrades to a machine entity whenever it gains the
 * Machine component. It reads ownership straight from the savegame, raises the machine's level by
 * each upgrade's amount capped at the machine's maximum, and adds the applied amount to
 * PrestigeLevelReduction. This makes the running total match what PrestigeAdditionalLevelsSystem
 * records at purchase time.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public sealed class PrestigeAdditionalLevelsInitializationSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    /// <summary>
    /// Index k holds UpgradeBonuses.GetMaxLevel(k) and is read with machineId - 1, so machine id 1
    /// uses index 0. The list has maxMachineAmount entries.
    /// </summary>
    private List<int> _machineMaxLevels;

    public PrestigeAdditionalLevelsInitializationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machineMaxLevels = new List<int>();
        for (int i = 0; i < _contexts.config.game.maxMachineAmount; i++)
        {
            _machineMaxLevels.Add(UpgradeBonuses.GetMaxLevel(i));
        }
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Machine);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isMachine && entity.hasMachineId;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var gameEntity in entities)
        {
            // Every configured additional-levels upgrade for this machine is checked. Only those
            // whose id is in the savegame are applied.
            var upgrades = _contexts.config.balancingDataForMachines.PrestigeAddedLevelsUpgrades.Values.Where(x => x.MachineId == gameEntity.machineId.value).ToList();
            foreach (var upgrade in upgrades)
            {
                if (SavegameService.Instance.savegame.PrestigeAdditionalLevelsUpgradeIds.Contains(upgrade.Id))
                {
                    // The added amount is capped at the room left below the maximum. Example:
                    // AdditionalLevel 25, max 100, current level 90 gives min(25, 10) = 10, so the
                    // level becomes 100.
                    var levelDiff = Mathf.Min(upgrade.AdditionalLevel, _machineMaxLevels[gameEntity.machineId.value - 1] - gameEntity.level.value);
                    gameEntity.ReplaceLevel(gameEntity.level.value + levelDiff);
                    // PrestigeLevelReduction adds up all levels granted by prestige upgrades
                    // across every owned upgrade for this machine.
                    if (!gameEntity.hasPrestigeLevelReduction)
                    {
                        gameEntity.AddPrestigeLevelReduction(levelDiff);
                    }
                    else
                    {
                        gameEntity.ReplacePrestigeLevelReduction(gameEntity.prestigeLevelReduction.Value + levelDiff);
                    }
                }
            }
        }
    }
}
