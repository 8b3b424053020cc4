/*
 * Keeps the Ad multiplier in step with the AdBoost flag. Whenever the flag is added or removed, it
 * sets the Ad multiplier entity to AdBoostMultiplier while the boost is on and to 1 otherwise,
 * creating that entity on first use.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AdBoostSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public AdBoostSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AdBoost.AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Every collected entity passes. Execute reads only the current flag, so a batch of
        // several changes leads to a single update.
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var multiplier = _contexts.game.GetEntityWithMultiplier(MultiplierType.Ad);
            
        if (multiplier == null)
        {
            var multiplierEntity = _contexts.game.CreateEntity();
            multiplierEntity.AddMultiplier(MultiplierType.Ad, GetAdBoostValue());
        }
        else
        {
            multiplier.ReplaceMultiplier(MultiplierType.Ad, GetAdBoostValue());
        }
    }

    private int GetAdBoostValue()
    {
        return _contexts.game.isAdBoost ? _contexts.config.game.AdBoostMultiplier : 1;
    }
}
