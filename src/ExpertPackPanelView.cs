/// <summary>
/// Offer panel that, after the base linking, binds its texts, price and buy button to
/// SpecialOffer2IAPProduct.
/// </summary>
public class ExpertPackPanelView : SpecialOfferPanelView
{
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        InitializeIap(new SpecialOffer2IAPProduct());
    }
}
