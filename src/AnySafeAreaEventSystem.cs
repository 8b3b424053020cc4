/*
 * Broadcasts the four SafeArea values of game-state entities that gain that component to all
 * listeners on entities carrying an AnySafeAreaListener component. Execute reads the component
 * once per changed entity and hands top, bottom, left and right to every listener in turn.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnySafeAreaEventSystem : ReactiveSystem<GameStateEntity> {

    readonly IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnySafeAreaListener> _listenerBuffer;

    public AnySafeAreaEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnySafeAreaListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnySafeAreaListener>();
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context) {
        return context.CreateCollector(GameStateMatcher.SafeArea.Added());
    }

    protected override bool Filter(GameStateEntity entity) {
        // Skips entities that no longer have SafeArea by the time Execute runs.
        return entity.hasSafeArea;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            var component = e.safeArea;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The buffer is cleared first because it is shared across all listener entities
                // and calls.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anySafeAreaListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySafeArea(e, component.top, component.bottom, component.left, component.right);
                }
            }
        }
    }
}
