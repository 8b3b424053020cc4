/*
 * Lets objects that subscribed on a game entity hear when IdleCash is added to it; the system is
 * built against the game context, whose collector supplies the entities that Execute receives.
 */
using System.Collections.Generic;
using Entitas;

public sealed class IdleCashEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IIdleCashListener> _listenerBuffer;

    public IdleCashEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IIdleCashListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.IdleCash.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasIdleCash && entity.hasIdleCashListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            IdleCashComponent component = e.idleCash;
            // Working on a copy means listeners added or removed inside OnIdleCash take effect
            // from the next notification, not this one.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.idleCashListener.value);
            foreach (IIdleCashListener listener in _listenerBuffer)
            {
                listener.OnIdleCash(e, component.value);
            }
        }
    }
}
