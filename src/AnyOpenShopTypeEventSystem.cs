/*
 * Forwards each OpenShopType component added to a game entity to the listeners of every
 * AnyOpenShopTypeListener entity, passing the entity and the component's Value.
 */
using System.Collections.Generic;

public sealed class AnyOpenShopTypeEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyOpenShopTypeListener> _listenerBuffer;

    public AnyOpenShopTypeEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyOpenShopTypeListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyOpenShopTypeListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        // Only additions trigger; removing OpenShopType notifies nobody through this system.
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.OpenShopType));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasOpenShopType;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Captured once so all listeners for this entity receive one Value.
            var component = e.openShopType;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Iterating a copy lets a callback register or unregister listeners on this entity
                // without breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.anyOpenShopTypeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyOpenShopType(e, component.Value);
                }
            }
        }
    }
}
