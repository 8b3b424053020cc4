/*
 * Whenever a cost is set or prestige money changes, recomputes for every entity with a
 * PrestigeCost whether current prestige money covers it, and copies the money as a string into the
 * savegame.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SetPrestigeUpgradableSystem : MultiReactiveSystem<Entity, Contexts>
{
    readonly Contexts _contexts;
    readonly IGroup<GameEntity> _group;

    public SetPrestigeUpgradableSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
        _group = _contexts.game.GetGroup(GameMatcher.PrestigeCost);
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.game.CreateCollector(GameMatcher.PrestigeCost),
            contexts.gameState.CreateCollector(GameStateMatcher.PrestigeMoney)
        };
    }

    protected override bool Filter(Entity entity)
    {
        return true;
    }

    protected override void Execute(List<Entity> entities)
    {
        var prestigeMoney = _contexts.gameState.prestigeMoney.value;
        foreach (var upgrade in _group)
        {
            // Equal amounts count as affordable: cost 50 with 50 money gives true.
            upgrade.ReplacePrestigeUpgradable(upgrade.prestigeCost.value <= prestigeMoney);
        }

        // Stored as text in the savegame object only; no Save call is made here.
        SavegameService.Instance.savegame.PrestigeMoney = prestigeMoney.ToString();
    }
}
