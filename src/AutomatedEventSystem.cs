/*
 * Calls the listeners stored in a game entity's own AutomatedListener component when that entity
 * gets the Automated flag. No separate listener entities are consulted.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AutomatedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IAutomatedListener> _listenerBuffer;

    public AutomatedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IAutomatedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Automated.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Both checks are needed: the flag may be cleared before Execute, and an entity without
        // AutomatedListener has no one to notify.
        return entity.isAutomated && entity.hasAutomatedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.automatedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnAutomated(e);
            }
        }
    }
}
