using System;
using System.Collections.Generic;
using Entitas;

public sealed class SessionCountSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
    /// <summary>
    /// Starts at MinValue, so the first call always counts.
    /// </summary>
    private DateTime _lastSessionIncrease;

    public SessionCountSystem(Contexts contexts) : base(contexts.app) { }

    public void Initialize()
    {
        // Needed mostly for Editor, on first launch without suspend.
        IncreaseSessionCount();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        // Trigger system when the app resumes from pause
        return context.CreateCollector(AppMatcher.AppPaused.Removed());
    }

    protected override bool Filter(AppEntity entity)
    {
        // Counts only entities that are no longer paused.
        return !entity.isAppPaused;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        IncreaseSessionCount();
    }

    private void IncreaseSessionCount()
    {
        // If application is quickly suspended and resumed, don't count this as a new session
        if ((DateTime.UtcNow - _lastSessionIncrease).TotalMinutes < 5d)
        {
            return;
        }
        _lastSessionIncrease = DateTime.UtcNow;

        // Increments the count and saves to disk at once.
        SavegameService.Instance.savegame.SessionCount++;
        SavegameService.Instance.Save();
    }
}
