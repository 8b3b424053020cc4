/*
 * Calls every listener in the AnyOpenShopListener group each time the OpenShop flag is set on a
 * game entity, passing only that entity.
 */
using System.Collections.Generic;

public sealed class AnyOpenShopEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyOpenShopListener> _listenerBuffer;

    public AnyOpenShopEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyOpenShopListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyOpenShopListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.OpenShop));
    }

    protected override bool Filter(GameEntity entity) {
        // A flag set and then cleared before this system runs produces no call.
        return entity.isOpenShop;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // GetEntities refills the shared buffer with the current listener entities on each
            // pass, so listener entities added by an earlier callback are included.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyOpenShopListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyOpenShop(e);
                }
            }
        }
    }
}
