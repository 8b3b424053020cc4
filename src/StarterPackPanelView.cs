/// <summary>
/// Offer panel that, after the base linking, takes its texts, price and purchase from
/// SpecialOffer1IAPProduct.
/// </summary>
public class StarterPackPanelView : SpecialOfferPanelView
{

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        InitializeIap(new SpecialOffer1IAPProduct());
    }
}
