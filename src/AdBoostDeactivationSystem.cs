/*
 * Clears the AdBoost flag once the boost entity loses its Timer. It reacts to Timer removals in
 * the game context and keeps only entities that are still flagged but have no timer.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AdBoostDeactivationSystem : ReactiveSystem<GameEntity>
{
    public AdBoostDeactivationSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isAdBoost && !entity.hasTimer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            entity.isAdBoost = false;
        }
    }
}
