/*
 * Keeps the prestige money that a reset would pay in step with lifetime earnings. It starts at
 * zero, and every change to lifetime earnings recomputes it. Before recomputing, it may raise the
 * game's first-prestige flag, which adds a flat bonus.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CurrentPrestigeMoneySystem : ReactiveSystem<GameStateEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public CurrentPrestigeMoneySystem(Contexts contexts) : base(contexts.gameState)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        _contexts.gameState.SetCurrentPrestigeMoney(0);
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.LifetimeEarnings);
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.hasLifetimeEarnings;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        var entity = entities.SingleEntity();

        // The flag is raised only while the savegame has recorded no first prestige and earnings
        // exceed the tutorial threshold; nothing here clears it again.
        if (!SavegameService.Instance.savegame.IsFirstPrestige &&
            _contexts.gameState.lifetimeEarnings.value >
            _contexts.config.game.CashForPrestigeTutorial)
        {
            _contexts.game.isFirstPrestige = true;
        }

        _contexts.gameState.ReplaceCurrentPrestigeMoney(
            CalculatePrestigeMoney(entity.lifetimeEarnings.value, _contexts.game.isFirstPrestige));
    }

    private ClampedDouble CalculatePrestigeMoney(ClampedDouble lifetimeEarnings, bool isFirstPrestige)
    {
        // Example: earnings of 1e16 give 150 × 1 + 3 × 21.54 = 214.6, floored to 214, or 314 with
        // the first-prestige bonus.
        return ClampedDouble.Floor(ClampedDouble.Pow(lifetimeEarnings / 1e16, 0.5) * 150 +
                ClampedDouble.Pow(lifetimeEarnings / 1e12, 1 / 3d) * 3 +
                (isFirstPrestige ? 100 : 0));
    }
}
