/// <summary>
/// Groups eight event systems into one feature, each built from the shared contexts. Entitas runs a
/// feature's systems in the order they were added, so this constructor's order is their run order
/// each tick.
/// </summary>
public sealed class AppEventSystems : Feature
{
    public AppEventSystems(Contexts contexts)
    {
        Add(new AnyAppPausedEventSystem(contexts));
        Add(new AnyAppPausedRemovedEventSystem(contexts));
        Add(new AnyContinueWithGdprConsentEventSystem(contexts));
        Add(new AnyProgressEventSystem(contexts));
        Add(new AnyRewardedVideoIsAvailableEventSystem(contexts));
        Add(new AnyAllScenesPreloadedEventSystem(contexts));
        Add(new AnyAllServicesInitializedEventSystem(contexts));
        Add(new AnyAppInitializedEventSystem(contexts));
    }
}
