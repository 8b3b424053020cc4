/*
 * Delivers the LevelsForUpgrade Value of a game entity to every listener registered on that entity
 * each time the component is added to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LevelsForUpgradeEventSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Shared scratch list; the system handles one entity at a time, so a single buffer serves all
    /// of them.
    /// </summary>
    private readonly List<ILevelsForUpgradeListener> _listenerBuffer;

    public LevelsForUpgradeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ILevelsForUpgradeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.LevelsForUpgrade.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasLevelsForUpgrade && entity.hasLevelsForUpgradeListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            LevelsForUpgradeComponent component = e.levelsForUpgrade;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.levelsForUpgradeListener.value);
            foreach (ILevelsForUpgradeListener listener in _listenerBuffer)
            {
                // An exception thrown by a listener stops the remaining listeners and entities of
                // this run.
                listener.OnLevelsForUpgrade(e, component.Value);
            }
        }
    }
}
