/*
 * Keeps the unique InterstitialCounter. Initialize sets it to 0. Whenever it is added or replaced
 * and reaches the configured InterstitialCooldownCounter, it is reset to 0 and any timer on that
 * entity is removed. Removing the timer triggers SetInterstitialTimerSystem, which resets the
 * counter again.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public sealed class SetInterstitialCounterSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public SetInterstitialCounterSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.InterstitialCounter);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasInterstitialCounter;
    }

    public void Initialize()
    {
        _contexts.game.ReplaceInterstitialCounter(0);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // SingleEntity assumes the collector holds just the unique counter entity, and it throws
        // if there are more.
        GameEntity entity = entities.SingleEntity();
        // With a cooldown of 3, values 0 to 2 are left alone and 3 triggers the reset.
        if (entity.interstitialCounter.Value >= _contexts.config.app.InterstitialCooldownCounter)
        {
            // The replacement triggers this system again with 0, which sits below any positive
            // threshold and so stops there.
            _contexts.game.ReplaceInterstitialCounter(0);
            if (entity.hasTimer)
            {
                entity.RemoveTimer();
            }
        }
    }
}
