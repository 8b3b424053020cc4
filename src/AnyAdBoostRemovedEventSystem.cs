/*
 * Announces each entity that loses the AdBoost flag to every entity in the
 * AnyAdBoostRemovedListener group, passing only the entity. Listener entities and their listener
 * lists are copied into reused buffers before any callback runs.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAdBoostRemovedEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAdBoostRemovedListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAdBoostRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAdBoostRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAdBoostRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AdBoost.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Passes only entities that still lack the flag. An entity that regained AdBoost is
        // skipped.
        return !entity.isAdBoost;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// The group is snapshotted again for each removed entity. A listener entity added by a
			// callback is therefore reached from the next removed entity on.
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				_listenerBuffer.AddRange(listenerEntity.anyAdBoostRemovedListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAdBoostRemoved(e);
	            }
        	}
        }
    }
}
