/*
 * Passes each newly added CurrentNode value of a game entity to the listeners kept on that same
 * entity. Entitas gathers the changed entities between runs, Filter rejects any that lost the
 * component or the listener list meanwhile, and Execute notifies listeners one entity at a time.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CurrentNodeEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<ICurrentNodeListener> _listenerBuffer;

    public CurrentNodeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ICurrentNodeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CurrentNode.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCurrentNode && entity.hasCurrentNodeListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            CurrentNodeComponent component = e.currentNode;
            // Listeners are copied first, so one that unsubscribes during its callback cannot
            // alter the list being walked.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.currentNodeListener.value);
            foreach (ICurrentNodeListener listener in _listenerBuffer)
            {
                listener.OnCurrentNode(e, component.value);
            }
        }
    }
}
