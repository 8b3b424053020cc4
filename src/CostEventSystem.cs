/*
 * Hands the new Cost value of a game entity to the listeners kept in that same entity's
 * CostListener component when Cost is added.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class CostEventSystem : ReactiveSystem<GameEntity> {

    readonly List<ICostListener> _listenerBuffer;

    public CostEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<ICostListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Cost.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities that lost Cost before Execute or have no CostListener of their own.
        return entity.hasCost && entity.hasCostListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // This is read once, so every listener gets the same component's value.
            var component = e.cost;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.costListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCost(e, component.value);
            }
        }
    }
}
