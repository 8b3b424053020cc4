using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sends the added milestone unlock data to the listeners attached to the same entity.
/// </summary>
public sealed class AllMachineilestoneUnlockEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAllMachineilestoneUnlockListener> _listenerBuffer;

    public AllMachineilestoneUnlockEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IAllMachineilestoneUnlockListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AllMachineilestoneUnlock.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // The component or the listener may have been removed after collection. Both must still be
        // present to dispatch.
        return entity.hasAllMachineilestoneUnlock && entity.hasAllMachineilestoneUnlockListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// Read once per entity, outside the listener loop, and shared by all its listeners.
			var component = e.allMachineilestoneUnlock;
			_listenerBuffer.Clear();
			_listenerBuffer.AddRange(e.allMachineilestoneUnlockListener.value);
			foreach (var listener in _listenerBuffer) {
                listener.OnAllMachineilestoneUnlock(e, component.Level, component.MultiplierType, component.Value);
            }
        }
    }
}
