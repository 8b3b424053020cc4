/*
 * Calls OnAnyFirstPrestige on every listener in the game context for each entity that has just
 * been given the FirstPrestige flag. The flag carries no data, so listeners receive only the
 * entity. Entities that lost the flag again before Execute are filtered out.
 */
using System.Collections.Generic;

public sealed class AnyFirstPrestigeEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyFirstPrestigeListener> _listenerBuffer;

    public AnyFirstPrestigeEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyFirstPrestigeListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyFirstPrestigeListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.FirstPrestige));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isFirstPrestige;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A copy of the listener list is iterated, so callbacks may register or drop
                // listeners on this entity without disturbing the loop.
                _listenerBuffer.AddRange(listenerEntity.anyFirstPrestigeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFirstPrestige(e);
                }
            }
        }
    }
}
