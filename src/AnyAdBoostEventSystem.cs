/*
 * Announces each entity that gains the AdBoost flag to every entity in the AnyAdBoostListener
 * group. The flag carries no data, so callbacks receive only the entity. Group members and their
 * listeners are copied into buffers before they are called.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAdBoostEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAdBoostListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAdBoostEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAdBoostListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAdBoostListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AdBoost.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Checks the flag again, since it may have been cleared between collection and execution.
        return entity.isAdBoost;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				// The copy keeps the loop stable if a callback edits this listener list.
				_listenerBuffer.AddRange(listenerEntity.anyAdBoostListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAdBoost(e);
	            }
        	}
        }
    }
}
