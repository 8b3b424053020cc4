/*
 * Calls OnPrestigeCost on every listener attached to an entity after a PrestigeCost component is
 * added there, handing over the cost value; an entity without listeners gets no call.
 */
using Entitas;

public sealed class PrestigeCostEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IPrestigeCostListener> _listenerBuffer;

    public PrestigeCostEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IPrestigeCostListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.PrestigeCost.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPrestigeCost && entity.hasPrestigeCostListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.prestigeCost;
            _listenerBuffer.Clear();
            // Listeners are copied first, so a callback that adds or removes listeners on this
            // entity does not disturb the loop below.
            _listenerBuffer.AddRange(e.prestigeCostListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPrestigeCost(e, component.value);
            }
        }
    }
}
