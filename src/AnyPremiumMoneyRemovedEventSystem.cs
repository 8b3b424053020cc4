/*
 * Reports each removal of PremiumMoney from a game-state entity to all listeners held by entities
 * in the AnyPremiumMoneyRemovedListener group. The removed value is not passed; listeners get only
 * the entity.
 */
using System.Collections.Generic;

public sealed class AnyPremiumMoneyRemovedEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyPremiumMoneyRemovedListener> _listenerBuffer;

    public AnyPremiumMoneyRemovedEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyPremiumMoneyRemovedListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyPremiumMoneyRemovedListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameStateMatcher.PremiumMoney));
    }

    protected override bool Filter(GameStateEntity entity) {
        // Keeps only entities still without PremiumMoney when the system runs; one given the
        // component again in the meantime is ignored.
        return !entity.hasPremiumMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A copy of the listener list is iterated, so a callback may add or remove
                // listeners here without affecting this pass.
                _listenerBuffer.AddRange(listenerEntity.anyPremiumMoneyRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPremiumMoneyRemoved(e);
                }
            }
        }
    }
}
