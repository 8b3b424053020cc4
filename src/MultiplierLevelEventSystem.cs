/*
 * Notifies the listeners on a game entity of the value carried by each MultiplierLevel component
 * added to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MultiplierLevelEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IMultiplierLevelListener> _listenerBuffer;

    public MultiplierLevelEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMultiplierLevelListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MultiplierLevel.Added());
    }
    
    protected override bool Filter(GameEntity entity)
    {
        // Both components are checked again when the system runs; an entity that lost either since
        // it was collected produces no call.
        return entity.hasMultiplierLevel && entity.hasMultiplierLevelListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            MultiplierLevelComponent component = e.multiplierLevel;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.multiplierLevelListener.value);
            // Every listener of one entity is called before the next entity is handled.
            foreach (IMultiplierLevelListener listener in _listenerBuffer)
            {
                listener.OnMultiplierLevel(e, component.value);
            }
        }
    }
}
