/*
 * Whenever the PrestigeReset flag is set on a game entity, calls every listener held by entities
 * in the AnyPrestigeResetListener group with that entity.
 */
using System.Collections.Generic;

public sealed class AnyPrestigeResetEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyPrestigeResetListener> _listenerBuffer;

    public AnyPrestigeResetEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyPrestigeResetListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyPrestigeResetListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.PrestigeReset));
    }

    protected override bool Filter(GameEntity entity) {
        // Rechecks the flag, since it may have been cleared between the trigger and this system's
        // run.
        return entity.isPrestigeReset;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying first means a listener that registers or unregisters listeners during
                // the reset does not alter the loop in progress.
                _listenerBuffer.AddRange(listenerEntity.anyPrestigeResetListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPrestigeReset(e);
                }
            }
        }
    }
}
