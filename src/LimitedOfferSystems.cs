/// <summary>
/// Groups the limited offer systems in order: activation at startup, syncing of the active offer
/// set, then removal on expiry or purchase.
/// </summary>
public sealed class LimitedOfferSystems : Feature
{
    public LimitedOfferSystems(Contexts contexts)
    {
        Add(new LimitedOfferActivationSystem(contexts));
        Add(new LimitedOfferAvailableSystem(contexts));
        Add(new LimitedOfferDeactivationSystem(contexts));
    }
}
