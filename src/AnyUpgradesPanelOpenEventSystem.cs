/*
 * Notifies listeners on entities with an AnyUpgradesPanelOpenListener component whenever any game
 * entity gets the UpgradesPanelOpen flag. With no component data to forward, callbacks receive
 * just the entity.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyUpgradesPanelOpenEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyUpgradesPanelOpenListener> _listenerBuffer;

    public AnyUpgradesPanelOpenEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyUpgradesPanelOpenListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyUpgradesPanelOpenListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.UpgradesPanelOpen.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Keeps only entities still flagged when Execute runs, as the flag may be cleared after
        // collection.
        return entity.isUpgradesPanelOpen;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The entity buffer is refilled from the group for each flagged entity, so it includes
            // listener entities added by earlier callbacks.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUpgradesPanelOpenListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUpgradesPanelOpen(e);
                }
            }
        }
    }
}
