/*
 * Notifies a game-state entity's listeners once its Destroyed flag is added: the collector gathers
 * such entities, Filter rechecks them, and Execute calls each listener's OnDestroyed.
 */
using System.Collections.Generic;

public sealed class GameStateDestroyedEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly List<IGameStateDestroyedListener> _listenerBuffer;

    public GameStateDestroyedEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listenerBuffer = new List<IGameStateDestroyedListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameStateMatcher.Destroyed));
    }

    /// <summary>
    /// Rechecked because the flag or the listeners may be gone since collection.
    /// </summary>
    protected override bool Filter(GameStateEntity entity) {
        return entity.isDestroyed && entity.hasGameStateDestroyedListener;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            // Iterating a copy lets a listener remove itself from the list during OnDestroyed
            // without breaking enumeration.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.gameStateDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
