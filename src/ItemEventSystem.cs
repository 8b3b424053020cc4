/*
 * Broadcasts an entity's Item value to the item listeners attached to that entity whenever an Item
 * component is added to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ItemEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IItemListener> _listenerBuffer;

    public ItemEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IItemListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Item.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Both checks must hold: an entity with Item but no listener component has nobody to
        // notify and is skipped.
        return entity.hasItem && entity.hasItemListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            ItemComponent component = e.item;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.itemListener.value);
            // Listeners run in the order they appear in the copied list.
            foreach (IItemListener listener in _listenerBuffer)
            {
                listener.OnItem(e, component.value);
            }
        }
    }
}
