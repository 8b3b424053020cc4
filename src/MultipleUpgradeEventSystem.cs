/*
 * Sends the Value of a newly added MultipleUpgrade component to each listener that subscribed on
 * the same game entity. The collector fills between runs, and Execute walks the filtered batch one
 * entity at a time, calling all of that entity's listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MultipleUpgradeEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IMultipleUpgradeListener> _listenerBuffer;

    public MultipleUpgradeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMultipleUpgradeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MultipleUpgrade.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasMultipleUpgrade && entity.hasMultipleUpgradeListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            MultipleUpgradeComponent component = e.multipleUpgrade;
            _listenerBuffer.Clear();
            // Listeners are iterated from a copy, leaving the entity's own list free to change
            // during callbacks.
            _listenerBuffer.AddRange(e.multipleUpgradeListener.value);
            foreach (IMultipleUpgradeListener listener in _listenerBuffer)
            {
                listener.OnMultipleUpgrade(e, component.Value);
            }
        }
    }
}
