/*
 * Passes an entity's AllMachineMilestoneUnlock data to the listeners held on that same entity
 * whenever the component is added. Level, multiplier type and value are read once per entity and
 * handed to every listener on it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AllMachineMilestoneUnlockEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAllMachineMilestoneUnlockListener> _listenerBuffer;

    public AllMachineMilestoneUnlockEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IAllMachineMilestoneUnlockListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AllMachineMilestoneUnlock.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Both components must still be present when Execute runs. A collected entity that has
        // lost either one is dropped.
        return entity.hasAllMachineMilestoneUnlock && entity.hasAllMachineMilestoneUnlockListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// Read before the loop, so every listener receives values from the same component
			// reference.
			var component = e.allMachineMilestoneUnlock;
			_listenerBuffer.Clear();
			_listenerBuffer.AddRange(e.allMachineMilestoneUnlockListener.value);
			foreach (var listener in _listenerBuffer) {
                listener.OnAllMachineMilestoneUnlock(e, component.Level, component.MultiplierType, component.Value);
            }
        }
    }
}
