/*
 * Forwards each Multiplier component added to a game entity to every listener stored on entities
 * in the AnyMultiplierListener group, passing the entity with the component's type and value.
 * Listener entities are re-read from the group for each changed entity, reusing one buffer.
 */
using System.Collections.Generic;

public sealed class AnyMultiplierEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyMultiplierListener> _listenerBuffer;

    public AnyMultiplierEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyMultiplierListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyMultiplierListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Multiplier));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasMultiplier;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so every listener for this entity gets the same type and
            // value.
            var component = e.multiplier;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so a listener may change this list during its call without breaking the
                // loop.
                _listenerBuffer.AddRange(listenerEntity.anyMultiplierListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyMultiplier(e, component.type, component.value);
                }
            }
        }
    }
}
