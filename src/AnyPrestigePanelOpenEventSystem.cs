/*
 * Calls every listener in the AnyPrestigePanelOpenListener group whenever the PrestigePanelOpen
 * flag is set on a game entity. AnyPrestigePanelOpenRemovedEventSystem reports the flag being
 * cleared.
 */
using System.Collections.Generic;

public sealed class AnyPrestigePanelOpenEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyPrestigePanelOpenListener> _listenerBuffer;

    public AnyPrestigePanelOpenEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyPrestigePanelOpenListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyPrestigePanelOpenListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.PrestigePanelOpen));
    }

    protected override bool Filter(GameEntity entity) {
        // A flag set and cleared again before this system runs is filtered out and produces no
        // call.
        return entity.isPrestigePanelOpen;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied so one may remove itself during its callback without
                // breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.anyPrestigePanelOpenListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPrestigePanelOpen(e);
                }
            }
        }
    }
}
