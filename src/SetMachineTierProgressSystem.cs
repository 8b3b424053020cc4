/*
 * Tracks where each machine stands among its tier thresholds, the level list UpgradeBonuses gives
 * for its index. Initialize sets TierLevel from savegame levels. On each level change Execute
 * updates TierProgress, TierLevel with a fixed maximum of 5 and MarkLevel. When the tier moves to
 * a non-zero value, it also adds a TierLevelChanged event.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SetMachineTierProgressSystem : ReactiveSystem<GameEntity>, IInitializeSystem {
    List<int>[] _tierLevels;
    Contexts _contexts;

    public SetMachineTierProgressSystem(Contexts contexts) : base(contexts.game) {
        _contexts = contexts;
        _tierLevels = new List<int>[10];
        for(var id = 0; id < _tierLevels.Length; id++) {
            _tierLevels[id] = UpgradeBonuses.GetTierLevels(id);
        }
    }

    public void Initialize() {
        foreach (var machineStat in SavegameService.Instance.savegame.machines)
        {
            var availableMachine = _contexts.game.GetEntityWithMachineId(machineStat.Id);
            // Expects a machine entity for every machine id in the savegame.
            availableMachine.AddTierLevel(GetTierLevel(machineStat.Id - 1, machineStat.Level), GetTierLevelMax(machineStat.Level));
        }
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Level);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isMachine && entity.hasLevel;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach(var e in entities) {
            if(!e.hasTierProgress) {
                e.AddTierProgress(0);
            }

            e.ReplaceTierProgress(GetProgress(e.machineId.value - 1, e.level.value));
            // With no TierLevel yet, the previous tier counts as 0.
            var previousTier = e.hasTierLevel ? e.tierLevel.value : 0;
            var newTier = GetTierLevel(e.machineId.value - 1, e.level.value);
            
            // Dropping to tier 0 never raises the change event.
            if(previousTier != newTier && newTier > 0)
            {
                e.AddTierLevelChanged(previousTier, newTier);
            }
            
            e.ReplaceTierLevel(GetTierLevel(e.machineId.value - 1, e.level.value), GetTierLevelMax(e.level.value));
            e.ReplaceMarkLevel(GetMarkLevel(e.machineId.value - 1, e.level.value));
        }
    }

    private int GetTierLevelMax(int level)
    {
        return 5;
    }

    private int GetMarkLevel(int machineIndex, int level)
    {
         // The tier divided by 5 and truncated gives the mark: tiers 0 to 4 give mark 0 and tier 5
         // gives 1.
         return (int) (GetTierLevel(machineIndex, level) / (float) GetTierLevelMax(level));
    }

    /// <summary>
    /// Walks thresholds in list order. The first threshold above the level gives its index, and one
    /// equal to the level gives its index plus one. With [25, 50, 100], level 30 gives 1, level 50
    /// gives 2 and level 0 gives 0.
    /// </summary>
    private int GetTierLevel(int machineIndex, int level) {
        foreach(var tier in _tierLevels[machineIndex]) {
            if(level == 0) {
                return 0;
            }
            if(tier > level) {
                return _tierLevels[machineIndex].IndexOf(tier);
            }
            if(tier == level) {
                return _tierLevels[machineIndex].IndexOf(tier) + 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Gives the fraction of the way from the previous threshold to the next. With [25, 50, 100],
    /// level 30 gives (30 - 25) / (50 - 25) = 0.2, level 10 gives 10 / 25 = 0.4, and a level
    /// exactly on a threshold gives 1.
    /// </summary>
    private float GetProgress(int machineIndex, int level) {
        if(level == 0) {
            return 0;
        }
        
        int upgradeValue = 0;
        int lastUpgradeValue = 0;
        foreach(var tier in _tierLevels[machineIndex]) {
            if(tier > level) {
                upgradeValue = tier;
                var index = _tierLevels[machineIndex].IndexOf(tier);
                if(index > 0) {
                    lastUpgradeValue = _tierLevels[machineIndex][index - 1];
                }
                else {
                    lastUpgradeValue = 0;
                }
                break;
            }
            else if(tier == level) {
                return 1f;
            }
        }
        return ((level - lastUpgradeValue) / (float) (upgradeValue - lastUpgradeValue));
    }
}
