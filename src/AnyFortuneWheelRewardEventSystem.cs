/*
 * Delivers the Value field of every newly added FortuneWheelReward component in the game context
 * to all AnyFortuneWheelReward listeners. Entities enter through the added-component collector,
 * pass the Filter only if the component is still present, and are then broadcast one at a time.
 */
using System.Collections.Generic;

public sealed class AnyFortuneWheelRewardEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyFortuneWheelRewardListener> _listenerBuffer;

    public AnyFortuneWheelRewardEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyFortuneWheelRewardListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyFortuneWheelRewardListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.FortuneWheelReward));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasFortuneWheelReward;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Captured before the listener loops, so the component is looked up once per entity.
            // Three listeners across all listener entities mean three calls with this Value.
            var component = e.fortuneWheelReward;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyFortuneWheelRewardListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFortuneWheelReward(e, component.Value);
                }
            }
        }
    }
}
