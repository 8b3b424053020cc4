/// <summary>
/// Sets up, tracks and ends the chain of limited offers.
/// </summary>
public sealed class StarterPackSystems : Feature
{
    public StarterPackSystems(Contexts contexts)
    {
        Add(new LimitedOfferActivationSystem(contexts));
        Add(new LimitedOfferAvailableSystem(contexts));
        Add(new StarterPackDeactivationSystem(contexts));
    }
}
