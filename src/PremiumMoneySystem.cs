/*
 * Loads premium money from its saved string at start and writes it back to the savegame as a
 * string on every change. The value set in Initialize itself triggers one write-back of the same
 * value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PremiumMoneySystem : ReactiveSystem<GameStateEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public PremiumMoneySystem(Contexts contexts) : base(contexts.gameState)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        _contexts.gameState.SetPremiumMoney(NumberExtensions.GetValueFromString(SavegameService.Instance.savegame.PremiumMoney));
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.PremiumMoney);
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.hasPremiumMoney;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        var entity = entities.SingleEntity();
        // Only the savegame object is updated here; no Save call is made.
        SavegameService.Instance.savegame.PremiumMoney = entity.premiumMoney.value.ToString();
    }
}
