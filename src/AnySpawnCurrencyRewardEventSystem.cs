/*
 * Forwards SpawnCurrencyReward data from any game entity that gains the component to all listeners
 * on entities with an AnySpawnCurrencyRewardListener component. Each listener receives the entity
 * plus the component's Type, Amount, StartPosition and End.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnySpawnCurrencyRewardEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnySpawnCurrencyRewardListener> _listenerBuffer;

    public AnySpawnCurrencyRewardEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnySpawnCurrencyRewardListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnySpawnCurrencyRewardListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.SpawnCurrencyReward.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Entities that lost the component before Execute are skipped, so its fields are never
        // read from them.
        return entity.hasSpawnCurrencyReward;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The component is read once per entity before the listener loops, so every listener
            // sees the same fields.
            var component = e.spawnCurrencyReward;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A copy is walked so callbacks may add or remove listeners on this entity during
                // the loop.
                _listenerBuffer.AddRange(listenerEntity.anySpawnCurrencyRewardListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySpawnCurrencyReward(e, component.Type, component.Amount, component.StartPosition, component.End);
                }
            }
        }
    }
}
