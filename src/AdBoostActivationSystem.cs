/*
 * Starts or extends the single ad-boost entity in the game context and stores its end time in the
 * savegame. Initialize restores whatever boost time the saved end date still leaves, and Execute
 * adds the seconds carried by each ActivateAdBoost input entity. Both routes go through
 * AddSecondsToAdBoost. That method creates the AdBoost entity with a Timer when none exists, or
 * else moves its timer forward, capped at MaxAdBoostHours. After each call the savegame's
 * AdBoostEndDate matches the timer.
 */
using System;
using System.Collections.Generic;
using Entitas;

public sealed class AdBoostActivationSystem : ReactiveSystem<InputEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public AdBoostActivationSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        // The cast truncates, so a save with 0.9 s left gives 0 and nothing is restored. A past
        // end date gives a negative value and is skipped.
        var secondsLeft = (long)(SavegameService.Instance.savegame.AdBoostEndDate - DateTime.UtcNow)
            .TotalSeconds;
        if (secondsLeft>0)
        {
            AddSecondsToAdBoost(secondsLeft);
        }
    }
    
    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.ActivateAdBoost);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasActivateAdBoost;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            AddSecondsToAdBoost(entity.activateAdBoost.AdditionalTimeInSeconds);
        }
    }

    private void AddSecondsToAdBoost(double seconds)
    {
        if (!_contexts.game.isAdBoost)
        {
            var boostEntity = _contexts.game.CreateEntity();
            boostEntity.isAdBoost = true;
            boostEntity.AddTimer(DateTime.UtcNow.AddSeconds(seconds));
        }
        else
        {
            var timer = _contexts.game.GetGroup(GameMatcher.AdBoost).GetSingleEntity().timer.value;
            // Remaining time plus the added seconds, e.g. 3600 s left plus 7200 s gives 10800 s
            // before the cap.
            var secondsLeft = (timer - DateTime.UtcNow).TotalSeconds + seconds;
            // The cap is applied only in this extension branch, while a new boost takes the
            // requested seconds as they are.
            if (secondsLeft > _contexts.config.game.MaxAdBoostHours * 3600)
            {
                secondsLeft = _contexts.config.game.MaxAdBoostHours * 3600;
            }
            var boostEntity = _contexts.game.GetGroup(GameMatcher.AdBoost).GetSingleEntity();
            boostEntity.ReplaceTimer(DateTime.UtcNow.AddSeconds(secondsLeft));
        }
        
        // Copies the timer's end date to the savegame so that Initialize can restore it on the
        // next start.
        if (_contexts.game.GetGroup(GameMatcher.AdBoost).GetSingleEntity().hasTimer)
        {
            SavegameService.Instance.savegame.AdBoostEndDate = _contexts.game.GetGroup(GameMatcher.AdBoost).GetSingleEntity().timer.value;
        }
    }
}
