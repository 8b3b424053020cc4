/*
 * Raises OnMarkLevel on every listener attached to a game entity after that entity receives a
 * MarkLevel component, passing the component's value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MarkLevelEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IMarkLevelListener> _listenerBuffer;

    public MarkLevelEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMarkLevelListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MarkLevel.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Drops entities that no longer have MarkLevel or never registered a listener, so the
        // component reads below find both components present.
        return entity.hasMarkLevel && entity.hasMarkLevelListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            MarkLevelComponent component = e.markLevel;
            _listenerBuffer.Clear();
            // Listeners are iterated from this snapshot of the entity's list.
            _listenerBuffer.AddRange(e.markLevelListener.value);
            foreach (IMarkLevelListener listener in _listenerBuffer)
            {
                listener.OnMarkLevel(e, component.value);
            }
        }
    }
}
