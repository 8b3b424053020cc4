/*
 * Hands the Value of each Position component added to a game entity to that entity's position
 * listeners, one callback per listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PositionEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IPositionListener> _listenerBuffer;

    public PositionEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IPositionListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Position.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities that lost Position or have no listener component by run time are left out.
        return entity.hasPosition && entity.hasPositionListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            PositionComponent component = e.position;
            _listenerBuffer.Clear();
            // Copying lets listeners unsubscribe during the callback without disturbing this loop.
            _listenerBuffer.AddRange(e.positionListener.value);
            foreach (IPositionListener listener in _listenerBuffer)
            {
                listener.OnPosition(e, component.Value);
            }
        }
    }
}
