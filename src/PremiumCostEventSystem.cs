/*
 * Delivers a game entity's PremiumCost value to all premium cost listeners attached to it when the
 * component is added; entities without listeners are filtered out rather than processed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PremiumCostEventSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Held for the system's lifetime and reused for each entity, avoiding a fresh list per
    /// notification.
    /// </summary>
    private readonly List<IPremiumCostListener> _listenerBuffer;

    public PremiumCostEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IPremiumCostListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.PremiumCost.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPremiumCost && entity.hasPremiumCostListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            PremiumCostComponent component = e.premiumCost;
            _listenerBuffer.Clear();
            // Snapshot of this entity's listeners for the loop below.
            _listenerBuffer.AddRange(e.premiumCostListener.value);
            foreach (IPremiumCostListener listener in _listenerBuffer)
            {
                listener.OnPremiumCost(e, component.value);
            }
        }
    }
}
