/*
 * Sends the IdleTime Value of each game entity that just received the component to that entity's
 * own IdleTime listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class IdleTimeEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IIdleTimeListener> _listenerBuffer;

    public IdleTimeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IIdleTimeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // The collector records only additions of IdleTime; removals trigger nothing here.
        return context.CreateCollector(GameMatcher.IdleTime.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasIdleTime && entity.hasIdleTimeListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            // The component is fetched once, before the loop, and every listener reads its Value
            // from that same object.
            IdleTimeComponent component = e.idleTime;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.idleTimeListener.value);
            foreach (IIdleTimeListener listener in _listenerBuffer)
            {
                listener.OnIdleTime(e, component.Value);
            }
        }
    }
}
