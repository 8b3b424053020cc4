/*
 * Notifies listeners in the AnyNodeRemovedListener group when a game entity loses its Node
 * component. Only the entity is passed, since its Node value is already gone when listeners run.
 */
using System.Collections.Generic;

public sealed class AnyNodeRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyNodeRemovedListener> _listenerBuffer;

    public AnyNodeRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyNodeRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyNodeRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameMatcher.Node));
    }

    protected override bool Filter(GameEntity entity) {
        // An entity given a new Node before this system ran is skipped, since it no longer counts
        // as removed.
        return !entity.hasNode;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied first, so one that unregisters itself during the call does
                // not upset the loop.
                _listenerBuffer.AddRange(listenerEntity.anyNodeRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyNodeRemoved(e);
                }
            }
        }
    }
}
