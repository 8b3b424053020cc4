/*
 * Announces each newly added DailyRewardDay component in the game context to all AnyDailyRewardDay
 * listeners. For every collected entity that still has the component, each listener of each
 * listener entity is called with the entity and two fields of the component.
 */
using System.Collections.Generic;

public sealed class AnyDailyRewardDayEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyDailyRewardDayListener> _listenerBuffer;

    public AnyDailyRewardDayEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyDailyRewardDayListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyDailyRewardDayListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.DailyRewardDay));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasDailyRewardDay;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per entity, and its Day and Collected fields are passed to each
            // listener. With two listener entities holding one listener each, the same pair
            // reaches two calls.
            var component = e.dailyRewardDay;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDailyRewardDayListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDailyRewardDay(e, component.Day, component.Collected);
                }
            }
        }
    }
}
