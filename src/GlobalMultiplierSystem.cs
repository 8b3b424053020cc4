/*
 * Keeps the unique global multiplier equal to the product of six multiplier types. Initialize sets
 * it to 1. Each time a multiplier component is added or replaced, the product is rebuilt from the
 * indexed multiplier entities, and a type with no entity counts as 1.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GlobalMultiplierSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public GlobalMultiplierSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Multiplier);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasMultiplier;
    }

    public void Initialize()
    {
        _contexts.game.SetGlobalMultiplier(1);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The product is rebuilt in full rather than from the changed entities, so the result does
        // not depend on which multiplier changed. Example: Ad 2 and Prestige 3 with the other
        // types absent give 6.
        _contexts.game.ReplaceGlobalMultiplier(
            GetMultiplierFor(MultiplierType.Ad) *
            GetMultiplierFor(MultiplierType.Prestige) *
            GetMultiplierFor(MultiplierType.PermanentFromShop) *
            GetMultiplierFor(MultiplierType.AllProfitUpgrade) *
            GetMultiplierFor(MultiplierType.AllProfitUpgradePrestige) *
            GetMultiplierFor(MultiplierType.AllProfitMilestone)
        );
    }

    /// <summary>
    /// Looks the type up through the primary index, which holds at most one entity per type. An
    /// absent type yields the neutral factor 1.
    /// </summary>
    private ClampedDouble GetMultiplierFor(MultiplierType multiplierType)
    {
        if (_contexts.game.GetEntityWithMultiplier(multiplierType) == null)
            return 1;
        return _contexts.game.GetEntityWithMultiplier(multiplierType).multiplier.value;
    }
}
