/*
 * Forwards the Value of an UpgradesTab component added to any game entity to all listeners
 * registered on entities holding an AnyUpgradesTabListener component.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyUpgradesTabEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyUpgradesTabListener> _listenerBuffer;

    public AnyUpgradesTabEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyUpgradesTabListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyUpgradesTabListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.UpgradesTab.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Only entities still holding UpgradesTab at Execute time are passed on.
        return entity.hasUpgradesTab;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // This is read before the listener loops, so each listener for this entity sees the
            // same component's Value.
            var component = e.upgradesTab;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The buffer is reused across listener entities, and clearing it keeps the
                // previous entity's listeners from being called again.
                _listenerBuffer.AddRange(listenerEntity.anyUpgradesTabListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUpgradesTab(e, component.Value);
                }
            }
        }
    }
}
