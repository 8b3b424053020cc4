/*
 * Decides when the next time-warp offer starts and arms a timer for that moment. It runs once at
 * startup and again whenever the offer flag is removed. A missing saved start gets a random future
 * time. An expired one becomes now if idling began before it, otherwise a new random time. It then
 * sets the start-time flag and adds a timer at the saved start.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;


public sealed class TimeWarpOfferStartTimeSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;


    public TimeWarpOfferStartTimeSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }


    public void Initialize()
    {
        UpdateNextStartTime();
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
        => context.CreateCollector(GameMatcher.TimeWarpOffer.Removed());


    protected override bool Filter(GameEntity entity) 
        => true;


    protected override void Execute(List<GameEntity> entities)
    {
        UpdateNextStartTime();
    }


    private void UpdateNextStartTime()
    {
        var savegame = SavegameService.Instance.savegame;
        
        if (!savegame.TimeWarpOfferStart.HasValue)
        {
            savegame.TimeWarpOfferStart = CalculateNextTimeWarpOfferStart();
        }
        else if (IsTimeWarpOfferExpired(savegame.TimeWarpOfferStart.Value))
        {
            // Idling began before the expired start, so the offer restarts right away.
            if (savegame.StartedToIdleDate < savegame.TimeWarpOfferStart.Value)
            {
                savegame.TimeWarpOfferStart = DateTime.UtcNow;
            }
            else
            {
                savegame.TimeWarpOfferStart = CalculateNextTimeWarpOfferStart();
            }
        }

        // A saved start still inside its window is kept as it is.
        _contexts.game.isTimeWarpOfferStartTime = true;
        _contexts.game.timeWarpOfferStartTimeEntity.AddTimer(savegame.TimeWarpOfferStart.Value);
    }


    private bool IsTimeWarpOfferExpired(DateTime start) 
        => start + new TimeSpan(_contexts.config.game.TimeWarpOfferExpirationHours, 0, 0) < DateTime.UtcNow;


    private DateTime CalculateNextTimeWarpOfferStart()
    {
        // The integer Range excludes its max, hence the +1; min 2 and max 4 yield 2, 3 or 4 hours.
        return DateTime.UtcNow + new TimeSpan(0, UnityEngine.Random.Range(_contexts.config.game.TimeWarpOfferSpawnMinHours, _contexts.config.game.TimeWarpOfferSpawnMaxHours + 1), 0, 0);
    }
}
