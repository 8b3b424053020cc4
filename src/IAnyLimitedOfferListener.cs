/// <summary>
/// Callback contract delivering a GameEntity and the SpecialOffer held as its limited offer.
/// </summary>
public interface IAnyLimitedOfferListener {

    void OnAnyLimitedOffer(GameEntity entity, SpecialOffer value);
}
