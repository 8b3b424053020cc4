/*
 * Handles premium-money purchases. For each BoughtWithPremiumMoney input it subtracts the price
 * from the unique PremiumMoney value, then sets the Ad multiplier entity, creating it when absent.
 * The multiplier value depends on the current AdBoost flag, not on the purchase.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AdBoostPremiumSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;

    public AdBoostPremiumSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.BoughtWithPremiumMoney);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasBoughtWithPremiumMoney;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The new balance is the old balance minus the purchase value, e.g. 50 minus 20 gives
            // 30.
            _contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value -
                                                    entity.boughtWithPremiumMoney.Value);

            var multiplier = _contexts.game.GetEntityWithMultiplier(MultiplierType.Ad);
            
            if (multiplier == null)
            {
                var multiplierEntity = _contexts.game.CreateEntity();
                multiplierEntity.AddMultiplier(MultiplierType.Ad, GetAdBoostValue());
            }
            else
            {
                multiplier.ReplaceMultiplier(MultiplierType.Ad, GetAdBoostValue());
            }
        }
    }

    private int GetAdBoostValue()
    {
        // Gives AdBoostMultiplier while the AdBoost flag is set and 1 otherwise, so the multiplier
        // reflects the flag at the moment this system runs.
        return _contexts.game.isAdBoost ? _contexts.config.game.AdBoostMultiplier : 1;
    }
}
