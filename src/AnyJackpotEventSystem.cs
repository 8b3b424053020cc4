/*
 * Broadcasts each newly added Jackpot component's Value, along with its entity, to every
 * AnyJackpot listener in the game context. Execute iterates the collected entities in the order
 * the base system supplies them and, for each one, every listener entity in the group.
 */
using System.Collections.Generic;

public sealed class AnyJackpotEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyJackpotListener> _listenerBuffer;

    public AnyJackpotEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyJackpotListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyJackpotListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Jackpot));
    }

    protected override bool Filter(GameEntity entity) {
        // Entities whose Jackpot was removed after being collected are skipped, so Execute never
        // reads a missing component.
        return entity.hasJackpot;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.jackpot;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyJackpotListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyJackpot(e, component.Value);
                }
            }
        }
    }
}
