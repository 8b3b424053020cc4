/// <summary>
/// Groups the time-warp offer systems in order: start time, activation, availability, then
/// deactivation.
/// </summary>
public sealed class TimeWarpOfferSystems : Feature
{
    public TimeWarpOfferSystems(Contexts contexts)
    {
        Add(new TimeWarpOfferStartTimeSystem(contexts));
        Add(new TimeWarpOfferActivationSystem(contexts)); 
        Add(new TimeWarpOfferAvailableSystem(contexts));
        Add(new TimeWarpOfferDeactivationSystem(contexts));
    }
}
