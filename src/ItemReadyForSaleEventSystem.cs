/*
 * Tells the listeners on a game entity when it is flagged ItemReadyForSale; the flag carries no
 * data, so listeners receive only the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ItemReadyForSaleEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IItemReadyForSaleListener> _listenerBuffer;

    public ItemReadyForSaleEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IItemReadyForSaleListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ItemReadyForSale.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // isItemReadyForSale is a flag test rather than a has-check, and it rejects entities whose
        // flag was cleared after collection.
        return entity.isItemReadyForSale && entity.hasItemReadyForSaleListener;   
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            // No component value is read here because the flag holds none.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.itemReadyForSaleListener.value);
            foreach (IItemReadyForSaleListener listener in _listenerBuffer)
            {
                listener.OnItemReadyForSale(e);
            }
        }
    }
}
