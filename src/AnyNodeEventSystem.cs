/*
 * Passes each newly added Node component to the listeners held by every entity in the
 * AnyNodeListener group, along with the entity it was added to. For each changed entity, then each
 * listener entity, each listener is called once.
 */
using System.Collections.Generic;

public sealed class AnyNodeEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyNodeListener> _listenerBuffer;

    public AnyNodeEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyNodeListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyNodeListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Node));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasNode;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read before the loops; entities whose Node was removed again were already dropped by
            // Filter.
            var component = e.node;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A snapshot of the list, so callbacks can add or remove listeners without
                // altering the loop in progress.
                _listenerBuffer.AddRange(listenerEntity.anyNodeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyNode(e, component.value);
                }
            }
        }
    }
}
