/*
 * Copies prestige money into the savegame as a string each time it is added or replaced. The
 * savegame itself is not saved by this system.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PrestigeMoneySystem : ReactiveSystem<GameStateEntity>
{
    private readonly Contexts _contexts;

    public PrestigeMoneySystem(Contexts contexts) : base(contexts.gameState)
    {
        _contexts = contexts;
    }
    
    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.PrestigeMoney);
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.hasPrestigeMoney;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        // Reads the unique value from the context rather than from the collected entity; both are
        // the same single entity.
        SavegameService.Instance.savegame.PrestigeMoney = _contexts.gameState.prestigeMoney.value.ToString();
    }
}
