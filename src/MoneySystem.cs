/*
 * Loads money and lifetime earnings from the savegame into unique game-state components. It then
 * applies each queued MoneyAdded entity to both totals. The balance is clamped at zero, and both
 * totals are written back to the savegame once per batch.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MoneySystem : ReactiveSystem<GameStateEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public MoneySystem(Contexts contexts) : base(contexts.gameState)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        var money = SavegameService.Instance.savegame.Money.GetValueFromString();
        // A negative saved balance is raised to 0; lifetime earnings are loaded without this
        // check.
        if (money < 0)
        {
            money = 0;
        }
        _contexts.gameState.SetMoney(money);

        _contexts.gameState.SetLifetimeEarnings(SavegameService.Instance.savegame.LifetimeEarnings.GetValueFromString());
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.MoneyAdded);
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.hasMoneyAdded;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        foreach (var moneyEntity in entities)
        {
            // For example, a balance of 100 with -150 added gives -50, which is clamped to 0.
            ClampedDouble newMoneyValue = _contexts.gameState.money.value + moneyEntity.moneyAdded.value;
            if (newMoneyValue < 0)
            {
                newMoneyValue = 0;
            }
            _contexts.gameState.ReplaceMoney(newMoneyValue);

            // Lifetime earnings get the raw added amount, independent of the clamp above.
            _contexts.gameState.ReplaceLifetimeEarnings(_contexts.gameState.lifetimeEarnings.value +
                                                        moneyEntity.moneyAdded.value);

            // Flags the consumed entity for destruction so the same amount is not applied a second
            // time.
            moneyEntity.isDestroyed = true;
        }

        // Saved once after the loop, so a batch of several additions costs one write.
        SavegameService.Instance.savegame.Money = _contexts.gameState.money.value.ToString();
        SavegameService.Instance.savegame.LifetimeEarnings = _contexts.gameState.lifetimeEarnings.value.ToString();
    }
}
