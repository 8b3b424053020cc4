/*
 * Callback contract delivering a GameEntity together with its set of active special offers.
 */
using System.Collections.Generic;

public interface IAnyActiveSpecialOffersListener {

    void OnAnyActiveSpecialOffers(GameEntity entity, HashSet<SpecialOffer> value);
}
