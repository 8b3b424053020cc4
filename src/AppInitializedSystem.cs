using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sets the unique app-initialized flag once both the services-initialized and scenes-preloaded
/// flags are present. The addition of either flag triggers the system, and the filter checks both
/// on the context, so the flag that arrives last completes initialization.
/// </summary>
public sealed class AppInitializedSystem : MultiReactiveSystem<AppEntity, Contexts>
{
    readonly Contexts _contexts;

    public AppInitializedSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.app.CreateCollector(AppMatcher.AllServicesInitialized),
            contexts.app.CreateCollector(AppMatcher.AllScenesPreloaded),
        };
    }

    protected override bool Filter(AppEntity entity)
    {
        // The filter reads the context-wide flags rather than the triggering entity, so it passes
        // only when both are set.
        return _contexts.app.areAllServicesInitialized && _contexts.app.areAllScenesPreloaded;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        _contexts.app.isAppInitialized = true;
    }
}
