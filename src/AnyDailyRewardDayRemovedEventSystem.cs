/*
 * Notifies all AnyDailyRewardDayRemoved listeners in the game context when a DailyRewardDay
 * component is removed from an entity. The collector watches for removal, the Filter confirms the
 * component is still absent, and only the entity reference is delivered.
 */
using System.Collections.Generic;

public sealed class AnyDailyRewardDayRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyDailyRewardDayRemovedListener> _listenerBuffer;

    public AnyDailyRewardDayRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyDailyRewardDayRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyDailyRewardDayRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameMatcher.DailyRewardDay));
    }

    protected override bool Filter(GameEntity entity) {
        return !entity.hasDailyRewardDay;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The group clears and refills the passed buffer on each call, so it holds the
            // listener entities as they are at that moment.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyDailyRewardDayRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyDailyRewardDayRemoved(e);
                }
            }
        }
    }
}
