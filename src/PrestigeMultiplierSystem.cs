/*
 * Maintains the prestige entry of the game's multipliers as 1 plus prestige money times the
 * investor effect. Initialize creates that entry at 1, and any change to prestige money or to the
 * investor effect recomputes it.
 */
using System.Collections.Generic;
using Entitas;
using Supyrb;

public sealed class PrestigeMultiplierSystem : MultiReactiveSystem<Entity, Contexts>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public PrestigeMultiplierSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.gameState.CreateCollector(GameStateMatcher.PrestigeMoney),
            contexts.game.CreateCollector(GameMatcher.PrestigeInvestorEffect),
        };
    }

    protected override bool Filter(Entity entity)
    {
        return true;
    }

    public void Initialize()
    {
        _contexts.game.CreateEntity().AddMultiplier(MultiplierType.Prestige, 1);
    }

    protected override void Execute(List<Entity> entities)
    {
        // Both unique components must exist here. The filter passes every collected entity, so the
        // triggering entity itself is not inspected.
        var prestigeMoney = _contexts.gameState.prestigeMoney.value;
        var multiplier = GetStarMultiplier(prestigeMoney);


        _contexts.game.GetEntityWithMultiplier(MultiplierType.Prestige).ReplaceMultiplier(MultiplierType.Prestige,
            multiplier);
    }

    private ClampedDouble GetStarMultiplier(ClampedDouble prestigeMoney)
    {
        // Example: 50 prestige money with an effect of 0.02 gives 1 + 1 = 2.
        return 1 + prestigeMoney * _contexts.game.prestigeInvestorEffect.Value;
    }
}
