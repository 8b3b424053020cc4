/*
 * Keeps the shop's permanent multiplier in step with saved purchases. Initialize creates the game
 * entity that holds the PermanentFromShop multiplier. Each buy request in the input context then
 * bumps the saved count for its slot, saves, recomputes the multiplier on that entity and deducts
 * the cost from premium money. Initialize must run before any buy is executed, because Execute
 * looks that entity up.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PermanentMultiplierSystem : ReactiveSystem<InputEntity>, IInitializeSystem
{
    /// <summary>
    /// Per-slot multiplier values. Index i pairs with saved purchase count i, so the saved array
    /// may hold at most these six entries.
    /// </summary>
    public static readonly List<int> Multipliers = new List<int> { 3, 12, 27, 99, 501, 1024 };
    
    private readonly Contexts _contexts;

    public PermanentMultiplierSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.PermanentMultiplierBuyInput);
    }

    protected override bool Filter(InputEntity entity)
    {
        // Drops collected entities that have since lost the buy component.
        return entity.hasPermanentMultiplierBuyInput;
    }
    
    public void Initialize()
    {
        _contexts.game.CreateEntity().AddMultiplier(MultiplierType.PermanentFromShop, TotalPermanentMultiplier());
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The id must be a valid index into the saved counts. No balance check happens here;
            // the cost is deducted as given.
            SavegameService.Instance.savegame.PermanentMultipliers[entity.permanentMultiplierBuyInput.id]++;
            SavegameService.Instance.Save();
            _contexts.game.GetEntityWithMultiplier(MultiplierType.PermanentFromShop).ReplaceMultiplier(MultiplierType.PermanentFromShop, TotalPermanentMultiplier());
            _contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value - entity.permanentMultiplierBuyInput.cost);
            
            // Sound effect
            _contexts.game.CreateEntity().AddSoundEffect("PermanentMultiplier");
        }
    }

    private int TotalPermanentMultiplier()
    {
        int[] purchaseCounts = SavegameService.Instance.savegame.PermanentMultipliers;

        int total = 0;

        for (int i = 0; i < purchaseCounts.Length; i++)
        {
            total += purchaseCounts[i] * Multipliers[i];
        }
        
        // Sums count times slot value; for example, counts {1,0,2,0,0,0} give 3 + 2×27 = 57. With
        // no purchases the result is 1, a neutral multiplier.
        return total == 0 ? 1 : total;
    }
}
