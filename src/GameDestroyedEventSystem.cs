/*
 * Reacts when the Destroyed flag is added to a game entity and calls OnDestroyed on every listener
 * in that entity's GameDestroyedListener component. Filter checks both conditions again before
 * Execute runs.
 */
using System.Collections.Generic;

public sealed class GameDestroyedEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly List<IGameDestroyedListener> _listenerBuffer;

    public GameDestroyedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IGameDestroyedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Destroyed));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isDestroyed && entity.hasGameDestroyedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied into the reused buffer first, so one that removes itself inside
            // OnDestroyed leaves the enumerated list unchanged.
            _listenerBuffer.AddRange(e.gameDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
