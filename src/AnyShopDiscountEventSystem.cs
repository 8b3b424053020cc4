/*
 * Tells every listener registered through an AnyShopDiscountListener component when any game
 * entity gains a ShopDiscount, passing the discount's Value. Matching listener entities are
 * gathered into a reused buffer for each changed entity, and each one's listeners are copied out
 * before being called.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyShopDiscountEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyShopDiscountListener> _listenerBuffer;

    public AnyShopDiscountEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyShopDiscountListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyShopDiscountListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ShopDiscount.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Entities whose ShopDiscount was removed again before this system ran are left out.
        return entity.hasShopDiscount;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // This is read once, so every listener for this entity receives the same component's
            // Value.
            var component = e.shopDiscount;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShopDiscountListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyShopDiscount(e, component.Value);
                }
            }
        }
    }
}
