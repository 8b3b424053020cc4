/*
 * Keeps one AllProfitMilestone multiplier entity whose value depends on the lowest level among the
 * machines. Initialize creates that entity from the savegame levels. Execute replaces its value
 * whenever a machine's level changes, recomputing from every machine entity's current level.
 * Initialize must run first, or Execute's lookup finds no entity.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class SetMachineMilestoneSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    Contexts _contexts;
    IGroup<GameEntity> _machines;

    public SetMachineMilestoneSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machines = _contexts.game.GetGroup(GameMatcher.Machine);
    }

    public void Initialize()
    {
        _contexts.game.CreateEntity().AddMultiplier(MultiplierType.AllProfitMilestone, GetMultiplier(SavegameService.Instance.savegame.machines.Select(m => m.Level)));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
    {
        return context.CreateCollector(GameMatcher.Level);
    }

    protected override bool Filter(GameEntity entity) 
    {
        return entity.isMachine && entity.hasLevel;
    }

    protected override void Execute(List<GameEntity> entities) 
    {
        _contexts.game.GetEntityWithMultiplier(MultiplierType.AllProfitMilestone).ReplaceMultiplier(MultiplierType.AllProfitMilestone, GetMultiplier(_machines.GetEntities().Select(m => m.level.value)));
    }

    /// <summary>
    /// With fewer than ten levels the multiplier stays 1. Otherwise only the minimum level matters:
    /// levels whose lowest is 25 give AllMilestoneUpgrade(25).
    /// </summary>
    private double GetMultiplier(IEnumerable<int> machineLevels)
    {
        if (machineLevels.Count() < 10)
            return 1;
        return UpgradeBonuses.AllMilestoneUpgrade(machineLevels.Min());
    }
}
