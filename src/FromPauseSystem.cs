/*
 * Sets the game's unique FromPause flag to false on initialize, then to true whenever the app's
 * AppPaused component is removed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class FromPauseSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public FromPauseSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) =>
        context.CreateCollector(AppMatcher.AppPaused.Removed());

    /// <summary>
    /// An entity paused again before this system ran is filtered out, so only an actual resume sets
    /// the flag.
    /// </summary>
    protected override bool Filter(AppEntity entity) => !entity.isAppPaused;

    public void Initialize()
    {
        _contexts.game.SetFromPause(false);
    }

    protected override void Execute(List<AppEntity> entities)
    {
        _contexts.game.ReplaceFromPause(true);
    }
}
