/*
 * Notifies listeners when a game entity loses its NextNode component; it pairs with the system
 * that reports additions of NextNode but uses its own listener component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class NextNodeRemovedEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<INextNodeRemovedListener> _listenerBuffer;

    public NextNodeRemovedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<INextNodeRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.NextNode.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Inverted check: an entity that got NextNode back before this run is not reported as
        // having lost it.
        return !entity.hasNextNode && entity.hasNextNodeRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.nextNodeRemovedListener.value);
            foreach (INextNodeRemovedListener listener in _listenerBuffer)
            {
                // No value is passed, since the component is already gone.
                listener.OnNextNodeRemoved(e);
            }
        }
    }
}
