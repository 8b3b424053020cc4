/*
 * Sets the upgradable flag of each entity with a premium cost to whether premium money covers that
 * cost. The flags are recomputed whenever any cost or the premium money changes.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SetPremiumUpgradableSystem : MultiReactiveSystem<Entity, Contexts>
{
    private readonly Contexts _contexts;
    private readonly IGroup<GameEntity> _group;

    public SetPremiumUpgradableSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
        _group = _contexts.game.GetGroup(GameMatcher.PremiumCost);
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.game.CreateCollector(GameMatcher.PremiumCost),
            contexts.gameState.CreateCollector(GameStateMatcher.PremiumMoney)
        };
    }

    protected override bool Filter(Entity entity)
    {
        return true;
    }

    protected override void Execute(List<Entity> entities)
    {
        var premiumMoney = _contexts.gameState.premiumMoney.value;
        foreach (var entity in _group)
        {
            // A money change affects every cost, so the whole group is updated rather than only
            // the collected entities. A cost of 50 is affordable with 50 money (<=) but not with
            // 49.
            entity.ReplacePremiumUpgradable(entity.premiumCost.value <= premiumMoney);
        }
    }
}
