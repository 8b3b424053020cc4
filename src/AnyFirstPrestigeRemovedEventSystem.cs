/*
 * Reports removal of the FirstPrestige flag from any game entity to every AnyFirstPrestigeRemoved
 * listener. The collector keeps these entities between runs. Execute then loops over them, over
 * the listener entities found in the group, and over each one's listener list.
 */
using System.Collections.Generic;

public sealed class AnyFirstPrestigeRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyFirstPrestigeRemovedListener> _listenerBuffer;

    public AnyFirstPrestigeRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyFirstPrestigeRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyFirstPrestigeRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameMatcher.FirstPrestige));
    }

    protected override bool Filter(GameEntity entity) {
        // An entity that regained the flag before Execute is skipped with no call, so listeners
        // hear only of flags that are still cleared.
        return !entity.isFirstPrestige;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyFirstPrestigeRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFirstPrestigeRemoved(e);
                }
            }
        }
    }
}
