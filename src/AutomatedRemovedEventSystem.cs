/*
 * Calls the listeners in a game entity's own AutomatedRemovedListener component when that entity
 * loses the Automated flag.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AutomatedRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IAutomatedRemovedListener> _listenerBuffer;

    public AutomatedRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IAutomatedRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Automated.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Requires the flag to still be absent at Execute time and the entity to hold its own
        // removal listeners.
        return !entity.isAutomated && entity.hasAutomatedRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied first, so a callback may alter this entity's listener
            // collection.
            _listenerBuffer.AddRange(e.automatedRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnAutomatedRemoved(e);
            }
        }
    }
}
