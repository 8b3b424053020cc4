/*
 * Informs listeners on entities carrying an AnyUpgradesPanelOpenRemovedListener component whenever
 * any game entity has its UpgradesPanelOpen flag cleared. Gathered entities are filtered, then
 * each is passed to every listener of every listener entity.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyUpgradesPanelOpenRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyUpgradesPanelOpenRemovedListener> _listenerBuffer;

    public AnyUpgradesPanelOpenRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyUpgradesPanelOpenRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyUpgradesPanelOpenRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.UpgradesPanelOpen.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Drops entities whose flag was set again before Execute, so no stale removal is reported.
        return !entity.isUpgradesPanelOpen;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied first, so a callback can unsubscribe without altering the
                // collection being walked.
                _listenerBuffer.AddRange(listenerEntity.anyUpgradesPanelOpenRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUpgradesPanelOpenRemoved(e);
                }
            }
        }
    }
}
