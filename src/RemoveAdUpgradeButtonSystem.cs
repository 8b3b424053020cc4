using System.Collections.Generic;
using Entitas;

/// <summary>
/// Withdraws the ad upgrade offer once its expiration timer has run out.
/// </summary>
public sealed class RemoveAdUpgradeButtonSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public RemoveAdUpgradeButtonSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isAdUpgradeExpiration && !entity.hasTimer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // GetEntities is a copy, so clearing the flag (which changes the group) cannot disturb the loop.
        foreach (var e in _contexts.game.GetGroup(GameMatcher.AdUpgrade).GetEntities())
        {
            e.isAdUpgrade = false;
        }
    }
}
