/*
 * Activates the time-warp offer when the start-time timer runs out. It reacts to any Timer removal
 * but acts only for the entity flagged as the start time. It then sets the offer flag and arms an
 * expiry timer.
 */
using System;
using System.Collections.Generic;
using Entitas;


public sealed class TimeWarpOfferActivationSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;


    public TimeWarpOfferActivationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
        => context.CreateCollector(GameMatcher.Timer.Removed());


    protected override bool Filter(GameEntity entity) 
        => entity.isTimeWarpOfferStartTime;


    protected override void Execute(List<GameEntity> entities)
    {
        _contexts.game.isTimeWarpOffer = true;
        // Expiry is the saved start plus the configured hours; a 10:00 start with 24 hours expires
        // at 10:00 the next day.
        var expire = SavegameService.Instance.savegame.TimeWarpOfferStart.Value +
                     new TimeSpan(_contexts.config.game.TimeWarpOfferExpirationHours, 0, 0);
        _contexts.game.timeWarpOfferEntity.AddTimer(expire);
    }
}
