/*
 * Pays out the jackpot. Any batch of win requests adds the whole jackpot to premium money once,
 * resets the jackpot and its saved value to zero, and destroys the requests.
 */
using System.Collections.Generic;
using Entitas;

public class WinJackpotSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public WinJackpotSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.WinJackpot);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isWinJackpot;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The payout happens once per batch, not once per request, so two requests in the same
        // batch still pay the jackpot a single time.
        _contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value + _contexts.game.jackpot.Value);
        _contexts.game.ReplaceJackpot(0);
        SavegameService.Instance.savegame.Jackpot = 0;
        foreach (var e in entities)
        {
            e.isDestroyed = true;
        }
    }
}
