/// <summary>
/// Looks up a single entity by a unique key in the game, input or app context, using Entitas
/// primary entity indexes fetched by name. Each method fetches the index registered under a fixed
/// string, casts it to a PrimaryEntityIndex of the matching entity and key type, and asks it for
/// the entity holding that key. The index must already be registered under exactly that name with
/// that key type, or the fetch or the cast fails. GetEntity gives null when no entity holds the
/// key, so callers must handle a null result.
/// </summary>
public static class ContextsExtensions
{
    /// <summary>
    /// Keyed by an int milestone id, so at most one game entity can hold a given milestone id.
    /// </summary>
    public static GameEntity GetEntityWithAllProfitMilestoneId(this GameContext context, int Value )
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("AllProfitMilestoneId"))).GetEntity(Value);
    }
    /// <summary>
    /// The game and input contexts each keep their own index under this name, so one id can resolve
    /// to different entities in each, or to an entity in one and null in the other.
    /// </summary>
    public static GameEntity GetEntityWithAutomationUpgradeId(this GameContext context, int value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("AutomationUpgradeId"))).GetEntity(value);
    }
    public static InputEntity GetEntityWithAutomationUpgradeId(this InputContext context, int value)
    {
        return ((Entitas.PrimaryEntityIndex<InputEntity, int>)(context.GetEntityIndex("AutomationUpgradeId"))).GetEntity(value);
    }
    /// <summary>
    /// Keyed by the SpecialOffer value itself, so at most one game entity can mark a given offer as
    /// bought.
    /// </summary>
    public static GameEntity GetEntityWithBoughtProduct(this GameContext context, SpecialOffer value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, SpecialOffer>)(context.GetEntityIndex("BoughtProduct"))).GetEntity(value);
    }
    public static GameEntity GetEntityWithCostReductionUpgradeId(this GameContext context, int value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("CostReductionUpgradeId"))).GetEntity(value);
    }
    public static InputEntity GetEntityWithCostReductionUpgradeId(this InputContext context, int value)
    {
        return ((Entitas.PrimaryEntityIndex<InputEntity, int>)(context.GetEntityIndex("CostReductionUpgradeId"))).GetEntity(value);
    }
    /// <summary>
    /// Keyed by CurrencyType, allowing one reward-target entity per currency.
    /// </summary>
    public static GameEntity GetEntityWithCurrencyRewardTarget(this GameContext context, CurrencyType Value )
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, CurrencyType>)(context.GetEntityIndex("CurrencyRewardTarget"))).GetEntity(Value);
    }
    public static GameEntity GetEntityWithFeatureButton(this GameContext context, FeatureButton value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, FeatureButton>)(context.GetEntityIndex("FeatureButton"))).GetEntity(value);
    }
    /// <summary>
    /// A primary index refuses a second entity with an already indexed key, so ids must stay unique
    /// across the game context.
    /// </summary>
    public static GameEntity GetEntityWithId(this GameContext context, int value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("Id"))).GetEntity(value);
    }
    public static GameEntity GetEntityWithMachineId(this GameContext context, int value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("MachineId"))).GetEntity(value);
    }
    /// <summary>
    /// Keyed by MultiplierType under the index name Multiplier, a separate index from
    /// MultiplierUpgradeId, which is keyed by MultiplierId.
    /// </summary>
    public static GameEntity GetEntityWithMultiplier(this GameContext context, MultiplierType type)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, MultiplierType>)(context.GetEntityIndex("Multiplier"))).GetEntity(type);
    }
    public static GameEntity GetEntityWithMultiplierUpgradeId(this GameContext context, MultiplierId value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, MultiplierId>)(context.GetEntityIndex("MultiplierUpgradeId"))).GetEntity(value);
    }
    public static InputEntity GetEntityWithMultiplierUpgradeId(this InputContext context, MultiplierId value)
    {
        return ((Entitas.PrimaryEntityIndex<InputEntity, MultiplierId>)(context.GetEntityIndex("MultiplierUpgradeId"))).GetEntity(value);
    }
    public static GameEntity GetEntityWithNode(this GameContext context, int value)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("Node"))).GetEntity(value);
    }
    /// <summary>
    /// String keys, so unless the index was built with its own comparer, pool ids match by default
    /// string equality, which is case-sensitive.
    /// </summary>
    public static GameEntity GetEntityWithObjectPool(this GameContext context, string id)
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, string>)(context.GetEntityIndex("ObjectPool"))).GetEntity(id);
    }
    /// <summary>
    /// Keyed by object, so a key matches through its own Equals; for a type that doesn't override
    /// it, that is reference identity, and the caller must pass the very object used when the
    /// entity was indexed.
    /// </summary>
    public static AppEntity GetEntityWithPendingInitialization(this AppContext context, object value)
    {
        return ((Entitas.PrimaryEntityIndex<AppEntity, object>)(context.GetEntityIndex("PendingInitialization"))).GetEntity(value);
    }
    /// <summary>
    /// This and the other Prestige upgrade lookups below keep the same game and input split, each
    /// pair sharing one index name.
    /// </summary>
    public static GameEntity GetEntityWithPrestigeAdditionalLevelsUpgradeId(this GameContext context, int Value )
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("PrestigeAdditionalLevelsUpgradeId"))).GetEntity(Value);
    }
    public static InputEntity GetEntityWithPrestigeAdditionalLevelsUpgradeId(this InputContext context, int Value )
    {
        return ((Entitas.PrimaryEntityIndex<InputEntity, int>)(context.GetEntityIndex("PrestigeAdditionalLevelsUpgradeId"))).GetEntity(Value);
    }
    public static GameEntity GetEntityWithPrestigeEffectUpgradeId(this GameContext context, int Value )
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("PrestigeEffectUpgradeId"))).GetEntity(Value);
    }
    public static InputEntity GetEntityWithPrestigeEffectUpgradeId(this InputContext context, int Value )
    {
        return ((Entitas.PrimaryEntityIndex<InputEntity, int>)(context.GetEntityIndex("PrestigeEffectUpgradeId"))).GetEntity(Value);
    }
    public static GameEntity GetEntityWithPrestigeProfitMultiplierUpgradeId(this GameContext context, int Value )
    {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)(context.GetEntityIndex("PrestigeProfitMultiplierUpgradeId"))).GetEntity(Value);
    }
    public static InputEntity GetEntityWithPrestigeProfitMultiplierUpgradeId(this InputContext context, int Value )
    {
        return ((Entitas.PrimaryEntityIndex<InputEntity, int>)(context.GetEntityIndex("PrestigeProfitMultiplierUpgradeId"))).GetEntity(Value);
    }
}
