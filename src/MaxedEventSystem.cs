/*
 * Tells a game entity's Maxed listeners when the entity is flagged Maxed; the callback gets only
 * the entity because the flag stores nothing.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MaxedEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IMaxedListener> _listenerBuffer;

    public MaxedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMaxedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Maxed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // isMaxed is rechecked because the flag may have been cleared between collection and
        // Execute.
        return entity.isMaxed && entity.hasMaxedListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            // Cleared so that no listener from the previous entity is called again.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.maxedListener.value);
            foreach (IMaxedListener listener in _listenerBuffer)
            {
                listener.OnMaxed(e);
            }
        }
    }
}
