/*
 * Starts production timers on automated machines; each timer holds the UTC moment the cycle ends,
 * Duration milliseconds from now. Initialize covers machines already automated at start-up.
 * Execute reacts when a timer is removed or Automated is added, so an automated machine starts a
 * new cycle as soon as its previous timer ends.
 */
using System;
using Entitas;

public sealed class SetMachineProductionTimerSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public SetMachineProductionTimerSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed(), GameMatcher.Automated.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Machines that lose their timer but are not automated pass this filter, yet Execute gives
        // them no new timer; they wait for a spawn request instead.
        return entity.hasDuration && entity.isMachine && !entity.hasTimer;
    }

    public void Initialize()
    {
        foreach (var e in _contexts.game.GetGroup(GameMatcher.Machine))
        {
            if (e.isAutomated && !e.hasTimer)
            {
                e.AddTimer(DateTime.UtcNow.AddMilliseconds((int) e.duration.value));
            }
        }
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            if (e.isAutomated && !e.hasTimer)
            {
                e.AddTimer(DateTime.UtcNow.AddMilliseconds((int) e.duration.value));
            }
        }
    }
}
