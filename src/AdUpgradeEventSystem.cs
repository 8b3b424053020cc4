/*
 * Tells the listeners stored on an entity itself when that entity gains the AdUpgrade flag. The
 * collector gathers the changed entities, and Filter checks them again when Execute runs. Execute
 * then calls each of the entity's own listeners with the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AdUpgradeEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAdUpgradeListener> _listenerBuffer;

    public AdUpgradeEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IAdUpgradeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AdUpgrade.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isAdUpgrade && entity.hasAdUpgradeListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			_listenerBuffer.Clear();
			// The loop runs over a copy, so a callback that changes this entity's listener list
			// does not disturb the current loop.
			_listenerBuffer.AddRange(e.adUpgradeListener.value);
			foreach (var listener in _listenerBuffer) {
                listener.OnAdUpgrade(e);
            }
        }
    }
}
