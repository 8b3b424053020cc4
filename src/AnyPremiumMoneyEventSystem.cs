/*
 * Works on the game-state context: whenever PremiumMoney is added to an entity there, every
 * listener in the AnyPremiumMoneyListener group is called with the entity and the component's
 * value. Each changed entity reaches all listener entities.
 */
using System.Collections.Generic;

public sealed class AnyPremiumMoneyEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyPremiumMoneyListener> _listenerBuffer;

    public AnyPremiumMoneyEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyPremiumMoneyListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyPremiumMoneyListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameStateMatcher.PremiumMoney));
    }

    protected override bool Filter(GameStateEntity entity) {
        // Skips an entity whose PremiumMoney was removed before this system ran, so the
        // e.premiumMoney read below always finds the component.
        return entity.hasPremiumMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            // Read once, so listeners registered on several entities all see the same value for
            // this entity.
            var component = e.premiumMoney;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyPremiumMoneyListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPremiumMoney(e, component.value);
                }
            }
        }
    }
}
