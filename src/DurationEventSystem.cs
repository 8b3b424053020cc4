/*
 * Notifies the listeners on a game entity whenever that entity gains a Duration component, handing
 * each one the entity and its duration value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DurationEventSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// One list is reused for every entity and every run and cleared before each fill, so notifying
    /// allocates no new list.
    /// </summary>
    private readonly List<IDurationListener> _listenerBuffer;

    public DurationEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IDurationListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Duration.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Rechecked at run time because the component or the listener component may be gone since
        // the entity was collected.
        return entity.hasDuration && entity.hasDurationListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            DurationComponent component = e.duration;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.durationListener.value);
            foreach (IDurationListener listener in _listenerBuffer)
            {
                listener.OnDuration(e, component.value);
            }
        }
    }
}
