/*
 * Accumulates jackpot contributions. The jackpot is loaded from the savegame at start. Then each
 * batch of add-to-jackpot entities is summed into it, the entities are consumed, and the total is
 * written back to the savegame.
 */
using System.Collections.Generic;
using Entitas;

public class JackpotSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public JackpotSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AddToJackpot);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasAddToJackpot;
    }

    public void Initialize()
    {
        _contexts.game.SetJackpot(SavegameService.Instance.savegame.Jackpot);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Example: a jackpot of 100 with adds of 5 and 7 in one batch becomes 112, replaced once,
        // so listeners get a single jackpot event.
        ClampedDouble jackpot = _contexts.game.jackpot.Value;
        foreach (var e in entities)
        {
            jackpot += e.addToJackpot.Value;
            // Destroying each contribution makes it count only once.
            e.isDestroyed = true;
        }

        _contexts.game.ReplaceJackpot(jackpot);
        // Saved as the full double, so the restored jackpot equals this one.
        SavegameService.Instance.savegame.Jackpot = (double) jackpot;
    }
}
