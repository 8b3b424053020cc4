/*
 * Marks each entity that has a Cost as upgradable when that cost does not exceed the current
 * money. It reacts to cost changes in the game context and money changes in the game-state context
 * and re-evaluates the whole cost group, so affordability follows both spending and the costs
 * SetMachineUpgradeCostSystem writes.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SetUpgradableSystem : MultiReactiveSystem<Entity, Contexts>
{
    readonly Contexts _contexts;
    readonly IGroup<GameEntity> _group;

    public SetUpgradableSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
        _group = _contexts.game.GetGroup(GameMatcher.Cost);
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[] 
        { 
            contexts.game.CreateCollector(GameMatcher.Cost), 
            contexts.gameState.CreateCollector(GameStateMatcher.Money)
        };
    }

    protected override bool Filter(Entity entity)
    {
        return true;
    }

    protected override void Execute(List<Entity> entities)
    {
        var money = _contexts.gameState.money.value;
        foreach (var e in _group)
        {
            // Cost equal to money counts as affordable, so cost 100 with money 100 gives true.
            e.ReplaceUpgradable(e.cost.value <= money);
        }
    }
}
