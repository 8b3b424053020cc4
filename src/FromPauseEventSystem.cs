/*
 * Relays the Value of a FromPause component, once it is added to a game entity, to every FromPause
 * listener registered on that entity, in list order.
 */
using System.Collections.Generic;
using Entitas;

public sealed class FromPauseEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IFromPauseListener> _listenerBuffer;

    public FromPauseEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IFromPauseListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.FromPause.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities that lost FromPause or have no listener component since being collected are
        // skipped, not reported.
        return entity.hasFromPause && entity.hasFromPauseListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            FromPauseComponent component = e.fromPause;
            // Clearing first keeps the previous entity's listeners out of this entity's pass.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.fromPauseListener.value);
            foreach (IFromPauseListener listener in _listenerBuffer)
            {
                listener.OnFromPause(e, component.Value);
            }
        }
    }
}
