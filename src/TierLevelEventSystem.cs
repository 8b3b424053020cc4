/*
 * Notifies tier-level listeners on an entity when its TierLevel component is added, passing both
 * the level and currentMax.
 */
using Entitas;

public sealed class TierLevelEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<ITierLevelListener> _listenerBuffer;

    public TierLevelEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITierLevelListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TierLevel.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Both checks happen when the system executes, so an entity collected earlier but since
        // stripped of the component or its listener is ignored.
        return entity.hasTierLevel && entity.hasTierLevelListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.tierLevel;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.tierLevelListener.value);
            foreach (var listener in _listenerBuffer) {
                // Example: a component with value 3 and currentMax 5 calls OnTierLevel(e, 3, 5).
                listener.OnTierLevel(e, component.value, component.currentMax);
            }
        }
    }
}
