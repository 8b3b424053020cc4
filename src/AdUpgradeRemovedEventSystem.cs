/*
 * Tells an entity's own removed-listeners when its AdUpgrade flag is cleared. Each callback gets
 * only the entity. The entity's listener list is copied into a reused buffer before the calls.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AdUpgradeRemovedEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAdUpgradeRemovedListener> _listenerBuffer;

    public AdUpgradeRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IAdUpgradeRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AdUpgrade.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities whose flag was set again before this system ran, and entities that no
        // longer carry removed-listeners.
        return !entity.isAdUpgrade && entity.hasAdUpgradeRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			_listenerBuffer.Clear();
			// The copy keeps the loop stable if a callback adds or removes listeners on this
			// entity.
			_listenerBuffer.AddRange(e.adUpgradeRemovedListener.value);
			foreach (var listener in _listenerBuffer) {
                listener.OnAdUpgradeRemoved(e);
            }
        }
    }
}
