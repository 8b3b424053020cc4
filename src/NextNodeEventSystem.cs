/*
 * Reports each NextNode value added to a game entity to the NextNode listeners on that entity;
 * NextNodeRemovedEventSystem handles removal of the same component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class NextNodeEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<INextNodeListener> _listenerBuffer;

    public NextNodeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<INextNodeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.NextNode.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Skips entities whose NextNode was removed again before this run, or which have no
        // listeners.
        return entity.hasNextNode && entity.hasNextNodeListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            NextNodeComponent component = e.nextNode;
            _listenerBuffer.Clear();
            // The copy keeps the walk below stable if a listener changes the list.
            _listenerBuffer.AddRange(e.nextNodeListener.value);
            foreach (INextNodeListener listener in _listenerBuffer)
            {
                listener.OnNextNode(e, component.value);
            }
        }
    }
}
