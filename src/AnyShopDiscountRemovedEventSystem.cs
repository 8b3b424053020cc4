/*
 * Tells listeners on entities with an AnyShopDiscountRemovedListener component when any game
 * entity loses its ShopDiscount. Only the entity is passed, since Filter ensures the component is
 * absent when the callbacks run.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyShopDiscountRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyShopDiscountRemovedListener> _listenerBuffer;

    public AnyShopDiscountRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyShopDiscountRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyShopDiscountRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ShopDiscount.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity that regained ShopDiscount after losing it is skipped, so removal callbacks
        // fire only for entities still without it.
        return !entity.hasShopDiscount;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying the listener collection lets a callback unsubscribe without affecting
                // this loop.
                _listenerBuffer.AddRange(listenerEntity.anyShopDiscountRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyShopDiscountRemoved(e);
                }
            }
        }
    }
}
