/*
 * For every machine, computes how many levels the next purchase buys and what they cost, based on
 * the game-wide MultipleUpgrade mode. It reacts to level, cost-reduction, mode or Upgradable
 * changes, then walks the whole machine group and skips machines marked Maxed. The group is
 * created in Initialize, so that must run before Execute. SetUpgradableSystem sets Upgradable from
 * the Cost written here, so a cost write can bring this system back in a later cycle.
 */
using System;
using System.Collections.Generic;
using Entitas;

public sealed class SetMachineUpgradeCostSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    readonly List<int> _machineMaxLevels;
    readonly Dictionary<int, List<int>> _machineMilestoneLevels;
    IGroup<GameEntity> _machineGroup;

    public SetMachineUpgradeCostSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machineMaxLevels = new List<int>();
        // Maximum levels are indexed by machine id minus one, while tier thresholds are keyed by
        // machine id 1 to 10.
        _machineMilestoneLevels = new Dictionary<int, List<int>>();
        for (int i = 0; i < 10; i++)
        {
            _machineMaxLevels.Add(UpgradeBonuses.GetMaxLevel(i));
            _machineMilestoneLevels.Add(i + 1, UpgradeBonuses.GetTierLevels(i));
        }
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AnyOf(
            GameMatcher.Level,
            GameMatcher.CostReduction,
            GameMatcher.MultipleUpgrade,
            GameMatcher.Upgradable
            ));
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    public void Initialize()
    {
        _machineGroup = _contexts.game.GetGroup(GameMatcher.Machine);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in _machineGroup)
        {
            if (e.isMaxed)
                continue;
            var currentLevel = e.level.value;
            var id = e.machineId.value;

            int levelsForUpgrade;
            switch (_contexts.game.multipleUpgrade.Value)
            {
                case MultipleUpgradeType.Simple:
                    levelsForUpgrade = 1;
                    break;
                case MultipleUpgradeType.Ten:
                    levelsForUpgrade = 10;
                    break;
                case MultipleUpgradeType.Hundred:
                    levelsForUpgrade = 100;
                    break;
                case MultipleUpgradeType.Next:
                    // Next mode aims at the coming threshold; level 0 aims at level 1. With
                    // thresholds [25, 50, 100], level 30 targets 50, buying 20 levels, and level
                    // 10 ends the scan on 25, buying 15.
                    var nextLevel = 1;
                    if (e.level.value != 0)
                        for (var i = _machineMilestoneLevels[id].Count - 1; i >= 0; i--)
                        {
                            var machineMilestoneLevel = _machineMilestoneLevels[id][i];
                            if (machineMilestoneLevel <= e.level.value)
                            {
                                if (e.level.value == _machineMaxLevels[id - 1])
                                {
                                    nextLevel = _machineMaxLevels[id - 1];
                                    break;
                                }
                                nextLevel = _machineMilestoneLevels[id][i + 1];
                                break;
                            }

                            nextLevel = machineMilestoneLevel;
                        }
                    levelsForUpgrade = nextLevel - e.level.value;
                    break;
                case MultipleUpgradeType.Max:
                    // Max mode buys as many levels as MachineService allows for this machine. A
                    // result of zero falls back to one level.
                    var max = MachineService.Instance.MaxLevels(
                        id, 
                        currentLevel,
                        e.hasPrestigeLevelReduction ? e.prestigeLevelReduction.Value : 0,
                        e.isCostReduction);
                    levelsForUpgrade = max == 0 ? 1 : max;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // A target past the maximum level, or a negative step, becomes exactly the levels
            // remaining before the maximum.
            var possibleUpgrade = e.level.value + levelsForUpgrade; 
            if(possibleUpgrade > _machineMaxLevels[id - 1] || possibleUpgrade < currentLevel)
                levelsForUpgrade = _machineMaxLevels[id - 1] - e.level.value;

            // With no levels left the machine is marked Maxed and skipped from then on; its cost
            // is still written this once.
            if(levelsForUpgrade == 0) {
                e.isMaxed = true;
            }

            var prestigeLevelReduction = e.hasPrestigeLevelReduction ? e.prestigeLevelReduction.Value : 0;
            e.ReplaceLevelsForUpgrade(levelsForUpgrade);
            // The cost covers buying levelsForUpgrade levels starting from the current level, with
            // the prestige reduction and the cost-reduction flag applied.
            e.ReplaceCost(MachineService.Instance.GetUpgradeCostForNextLevels(levelsForUpgrade, id, currentLevel, prestigeLevelReduction, e.isCostReduction));
        }
    }
}
