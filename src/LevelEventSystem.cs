/*
 * Reports each Level value added to a game entity to the listeners that entity holds, passing the
 * entity first and the value second.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LevelEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<ILevelListener> _listenerBuffer;

    public LevelEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ILevelListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Level.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Filter runs just before Execute on the collected entities; failing either check drops
        // the entity from this run.
        return entity.hasLevel && entity.hasLevelListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            LevelComponent component = e.level;
            _listenerBuffer.Clear();
            // The copy protects the walk below from listeners that change the entity's listener
            // list.
            _listenerBuffer.AddRange(e.levelListener.value);
            foreach (ILevelListener listener in _listenerBuffer)
            {
                listener.OnLevel(e, component.value);
            }
        }
    }
}
