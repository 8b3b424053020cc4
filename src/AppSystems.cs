/*
 * Builds the app's systems in run order: GDPR and disk checks, the main-thread queue, service
 * integrations, service initialization, scene loading and the initialized flag. After these come
 * view loading, event dispatch and cleanup. A Feature runs its systems in the order they are
 * added, so events fire after the systems that change state, and cleanup runs last.
 */
using System.Threading;

public sealed class AppSystems : Feature
{
    public AppSystems(Contexts contexts, Thread mainThread)
    {
        // Initialization
        Add(new GdprFeature(contexts));
        Add(new DiscFullSystem(contexts));

        Add(new QueueOnMainThreadSystem(contexts, mainThread));
        Add(new FirebaseSystems(contexts));
        Add(new TenjinFeature(contexts));
        Add(new UnityAnalyticsSystem(contexts));

        Add(new InitializeAppServicesSystem(contexts));
        Add(new AllServicesInitializedSystem(contexts));
        Add(new SceneFeature(contexts));
        // It is added after the service and scene systems, so flags they set earlier in the same
        // Execute are already collected.
        Add(new AppInitializedSystem(contexts));

        // Views
        Add(new AddViewFromResourcesSystem(contexts));

        // Events
        Add(new AppEventSystems(contexts));
        // Event systems follow all state-changing systems, so listeners see the final values of
        // the frame.
        Add(new GameStateEventSystems(contexts));
        Add(new InputEventSystems(contexts));

        // Events specific to Game, can be cleaned up after we process them
        Add(new GameEventSystems(contexts));

        // Cleanup
        Add(new GameCleanupSystems(contexts));
        // App cleanup runs last, after every event has been dispatched.
        Add(new AppCleanupSystems(contexts));
    }
}
