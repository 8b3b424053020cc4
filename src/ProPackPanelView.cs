/// <summary>
/// Offer panel that, after the base linking, takes its texts, price and buy button from
/// SpecialOffer3IAPProduct.
/// </summary>
public class ProPackPanelView : SpecialOfferPanelView
{
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        InitializeIap(new SpecialOffer3IAPProduct());
    }
}
