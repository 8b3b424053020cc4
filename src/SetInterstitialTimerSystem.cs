/*
 * When a Timer is removed from an entity that holds InterstitialCounter, resets that counter to 0.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SetInterstitialTimerSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public SetInterstitialTimerSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // The filter checks the counter, not the timer, because the timer is already gone when
        // this runs.
        return entity.hasInterstitialCounter;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        _contexts.game.ReplaceInterstitialCounter(0);
    }
}
