/*
 * Holds the Entitas contexts app, config, game, gameState and input behind a lazily created shared
 * instance and registers lookups by key. The constructor creates all five contexts, then uses
 * reflection to run each public method marked [PostConstructor]. InitializeIdComponents stamps
 * every new game entity with an Id taken from its creation index. InitializeEntityIndices
 * registers primary entity indices named by the string constants. Callers find entities through
 * those names, so each constant, its index and the component field its lambda reads must stay in
 * step.
 */
using System;
using System.Linq;
using System.Reflection;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Game.Features.CurrencyManagement.Model;
using Game.Features.IAP.Model;
using Game.Features.Mechanics.Model;
using Game.Features.Services;
using Game.Features.Services.ObjectPool;
using GameKit.Utils;
using Newtonsoft.Json;
using UnityEngine;

public sealed class IdComponent : IComponent
{
    /// <summary>
    /// This value is the primary index key. InitializeIdComponents fills it from the entity's
    /// creation index as each game entity is created.
    /// </summary>
    [PrimaryEntityIndex] public int value;
}

public class Contexts : IContexts
{
    /// <summary>
    /// These are the names of the indices registered in InitializeEntityIndices. Where the game and
    /// input contexts both index the same component, they share one name, which works because each
    /// context keeps its own set of indices.
    /// </summary>
    public const string AllProfitMilestoneId = "AllProfitMilestoneId";
    public const string AutomationUpgradeId = "AutomationUpgradeId";
    public const string BoughtProduct = "BoughtProduct";
    public const string CostReductionUpgradeId = "CostReductionUpgradeId";
    public const string CurrencyRewardTarget = "CurrencyRewardTarget";
    public const string FeatureButton = "FeatureButton";
    public const string Id = "Id";
    public const string MachineId = "MachineId";
    public const string Multiplier = "Multiplier";
    public const string MultiplierUpgradeId = "MultiplierUpgradeId";
    public const string Node = "Node";
    public const string ObjectPool = "ObjectPool";
    public const string PendingInitialization = "PendingInitialization";
    public const string PrestigeAdditionalLevelsUpgradeId = "PrestigeAdditionalLevelsUpgradeId";
    public const string PrestigeEffectUpgradeId = "PrestigeEffectUpgradeId";
    public const string PrestigeProfitMultiplierUpgradeId = "PrestigeProfitMultiplierUpgradeId";

    private static Contexts _sharedInstance;

    /// <summary>
    /// The instance is created on the first read while unset. The setter can replace it or clear
    /// it; after it is set to null, the next read builds a new instance with new, empty contexts.
    /// </summary>
    public static Contexts sharedInstance
    {
        get
        {
            if (_sharedInstance == null)
            {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    public AppContext app { get; set; }
    public ConfigContext config { get; set; }
    public GameContext game { get; set; }
    public GameStateContext gameState { get; set; }
    public InputContext input { get; set; }

    public IContext[] allContexts
    {
        // Builds a new array on each read, in a fixed order, and Reset walks it to reach every
        // context.
        get { return new IContext[] { app, config, game, gameState, input }; }
    }

    public Contexts()
    {
        app = new AppContext();
        config = new ConfigContext();
        game = new GameContext();
        gameState = new GameStateContext();
        input = new InputContext();

        // GetMethods returns public methods, and only those carrying PostConstructorAttribute are
        // invoked, with no arguments. Their order is not fixed. The two shown here can run in
        // either order because no game entity exists yet when they run, so the Id index still sees
        // every entity that later gets an Id.
        var postConstructors = GetType().GetMethods()
            .Where(method => Attribute.IsDefined(method, typeof(PostConstructorAttribute)));

        foreach (var postConstructor in postConstructors)
        {
            postConstructor.Invoke(this, null);
        }
    }

    public void Reset()
    {
        // Delegates to each context's own Reset. The contexts themselves are kept, not replaced.
        var contexts = allContexts;

        for (var i = 0; i < contexts.Length; i++)
        {
            contexts[i].Reset();
        }
    }

    [PostConstructor]
    public void InitializeIdComponents()
    {
        // Every game entity gets an IdComponent valued with its creationIndex at the moment it is
        // created, which is what feeds the Id index below. Only the game context is hooked, so
        // entities in the other four contexts carry no Id.
        game.OnEntityCreated += (context, entity) => ((GameEntity) entity).AddId(entity.creationIndex);
    }

    [PostConstructor]
    public void InitializeEntityIndices()
    {
        // Each PrimaryEntityIndex watches the group of entities that have the component and keys
        // them by the value the lambda reads. A primary index allows one entity per key, so a
        // second game entity with an already used AllProfitMilestoneId value makes Entitas throw
        // when it joins the group.
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            AllProfitMilestoneId,
            game.GetGroup(GameMatcher.AllProfitMilestoneId),
            (e, c) => ((AllProfitMilestoneIdComponent) c).Value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            AutomationUpgradeId,
            game.GetGroup(GameMatcher.AutomationUpgradeId),
            (e, c) => ((AutomationUpgradeIdComponent) c).value));

        // The input context gets its own index on the same component, so a game entity and an
        // input entity with the same AutomationUpgradeId do not clash.
        input.AddEntityIndex(new PrimaryEntityIndex<InputEntity, int>(
            AutomationUpgradeId,
            input.GetGroup(InputMatcher.AutomationUpgradeId),
            (e, c) => ((AutomationUpgradeIdComponent) c).value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, SpecialOffer>(
            BoughtProduct,
            game.GetGroup(GameMatcher.BoughtProduct),
            (e, c) => ((BoughtProductComponent) c).value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            CostReductionUpgradeId,
            game.GetGroup(GameMatcher.CostReductionUpgradeId),
            (e, c) => ((CostReductionUpgradeIdComponent) c).value));

        input.AddEntityIndex(new PrimaryEntityIndex<InputEntity, int>(
            CostReductionUpgradeId,
            input.GetGroup(InputMatcher.CostReductionUpgradeId),
            (e, c) => ((CostReductionUpgradeIdComponent) c).value));

        // Keyed by CurrencyType, so at most one game entity can be the reward target for each
        // currency.
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, CurrencyType>(
            CurrencyRewardTarget,
            game.GetGroup(GameMatcher.CurrencyRewardTarget),
            (e, c) => ((CurrencyRewardTargetComponent) c).Value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, FeatureButton>(
            Contexts.FeatureButton,
            game.GetGroup(GameMatcher.FeatureButton),
            (e, c) => ((FeatureButtonComponent) c).value));

        // Makes any game entity reachable by its creation index through the Id component added in
        // InitializeIdComponents.
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            Id,
            game.GetGroup(GameMatcher.Id),
            (e, c) => ((IdComponent) c).value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            MachineId,
            game.GetGroup(GameMatcher.MachineId),
            (e, c) => ((MachineIdComponent) c).value));

        // The key here is the component's type field, which allows one multiplier entity per
        // MultiplierType.
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, MultiplierType>(
            Multiplier,
            game.GetGroup(GameMatcher.Multiplier),
            (e, c) => ((MultiplierComponent) c).type));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, MultiplierId>(
            MultiplierUpgradeId,
            game.GetGroup(GameMatcher.MultiplierUpgradeId),
            (e, c) => ((MultiplierUpgradeIdComponent) c).value));

        input.AddEntityIndex(new PrimaryEntityIndex<InputEntity, MultiplierId>(
            MultiplierUpgradeId,
            input.GetGroup(InputMatcher.MultiplierUpgradeId),
            (e, c) => ((MultiplierUpgradeIdComponent) c).value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            Node,
            game.GetGroup(GameMatcher.Node),
            (e, c) => ((NodeComponent) c).value));

        // Object pools are looked up by their string id, and two pools with the same id cannot
        // coexist.
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, string>(
            ObjectPool,
            game.GetGroup(GameMatcher.ObjectPool),
            (e, c) => ((ObjectPoolComponent) c).id));

        // The key is typed as object, so lookups match keys by their own Equals and GetHashCode,
        // which is reference equality unless the key's type overrides them.
        app.AddEntityIndex(new PrimaryEntityIndex<AppEntity, object>(
            PendingInitialization,
            app.GetGroup(AppMatcher.PendingInitialization),
            (e, c) => ((PendingInitializationComponent) c).value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            PrestigeAdditionalLevelsUpgradeId,
            game.GetGroup(GameMatcher.PrestigeAdditionalLevelsUpgradeId),
            (e, c) => ((PrestigeAdditionalLevelsUpgradeIdComponent) c).Value));

        input.AddEntityIndex(new PrimaryEntityIndex<InputEntity, int>(
            PrestigeAdditionalLevelsUpgradeId,
            input.GetGroup(InputMatcher.PrestigeAdditionalLevelsUpgradeId),
            (e, c) => ((PrestigeAdditionalLevelsUpgradeIdComponent) c).Value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            PrestigeEffectUpgradeId,
            game.GetGroup(GameMatcher.PrestigeEffectUpgradeId),
            (e, c) => ((PrestigeEffectUpgradeIdComponent) c).Value));

        input.AddEntityIndex(new PrimaryEntityIndex<InputEntity, int>(
            PrestigeEffectUpgradeId,
            input.GetGroup(InputMatcher.PrestigeEffectUpgradeId),
            (e, c) => ((PrestigeEffectUpgradeIdComponent) c).Value));

        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, int>(
            PrestigeProfitMultiplierUpgradeId,
            game.GetGroup(GameMatcher.PrestigeProfitMultiplierUpgradeId),
            (e, c) => ((PrestigeProfitMultiplierUpgradeIdComponent) c).Value));

        input.AddEntityIndex(new PrimaryEntityIndex<InputEntity, int>(
            PrestigeProfitMultiplierUpgradeId,
            input.GetGroup(InputMatcher.PrestigeProfitMultiplierUpgradeId),
            (e, c) => ((PrestigeProfitMultiplierUpgradeIdComponent) c).Value));
    }
}
