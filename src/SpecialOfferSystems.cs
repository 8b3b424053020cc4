/// <summary>
/// Feature grouping the special offer systems; the active offer set is initialized first, before
/// the time warp, limited offer and panel systems added after it.
/// </summary>
public sealed class SpecialOfferSystems : Feature
{
    public SpecialOfferSystems(Contexts contexts)
    {
        Add(new ActiveSpecialOffersSystem(contexts));
        Add(new TimeWarpOfferSystems(contexts));
        Add(new LimitedOfferSystems(contexts));
        Add(new StartSpecialOfferPanelActivationDelaySystem(contexts));
        Add(new SpecialOfferPanelActivationSystem(contexts));
        Add(new ShowSpecialOfferPanelInputSystem(contexts));
    }
}
