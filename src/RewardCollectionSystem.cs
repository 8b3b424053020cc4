/*
 * Turns each new CurrencyReward entity into a SpawnCurrencyReward entity carrying the start
 * position and the target transform for that currency, then destroys the reward entity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class RewardCollectionSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public RewardCollectionSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CurrencyReward);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCurrencyReward;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var type = entity.currencyReward.Type;
            // Rewards without a Position start at the origin; the Vector2 becomes a Vector3 with z
            // = 0 when passed on.
            var position = entity.hasPosition ? entity.position.Value : Vector2.zero;

            var target = _contexts.game
                .GetEntityWithCurrencyRewardTarget(type);
            // With no target registered for this currency, the reward is logged and dropped, so it
            // is never spawned.
            if (target == null)
            {
                Debug.LogError("There is no reward target for " + entity.currencyReward.Type);
                entity.isDestroyed = true;
                continue;
            }

            var end = target.transform.Value;

            _contexts.game
                .CreateEntity()
                .AddSpawnCurrencyReward(entity.currencyReward.Type, entity.currencyReward.Amount, position, end);

            entity.isDestroyed = true;
        }
    }
}
