/*
 * At startup, decides which limited offer is live from the savegame's stored expiration and
 * creates a game entity with that offer type and an expiry timer. With nothing saved, it starts
 * the first configured offer. With an unexpired save, it restores that offer. When the saved offer
 * expired on an earlier UTC day, it moves to the next offer in config order and saves the new
 * expiration. An offer that expired earlier today, or the last offer in the list, produces no
 * entity.
 */
using System;
using System.Linq;
using Entitas;

public sealed class LimitedOfferActivationSystem : IInitializeSystem
{
    readonly Contexts _contexts;

    public LimitedOfferActivationSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        var savegame = SavegameService.Instance.savegame;

        //Start of first limited offer
        if (savegame.LimitedOfferExpiration == null)
        {
            // LINQ First() throws if LimitedOfferConfigs is empty.
            var offer = _contexts.config.game.LimitedOfferConfigs.First();

            // Expiry counts from this launch in UTC; for example, ExpirationHours 48 gives an
            // offer that ends two days from now.
            var expireDate = DateTime.UtcNow.AddHours(offer.ExpirationHours);
            savegame.LimitedOfferExpiration = new LimitedOfferExpirationInfo(offer.Type, expireDate);

            var offerEntity = _contexts.game.CreateEntity();
            offerEntity.AddLimitedOffer(offer.Type);
            offerEntity.AddTimer(expireDate);
        }
        //Load existing offer
        else if (savegame.LimitedOfferExpiration.ExpireDate > DateTime.UtcNow)
        {
            var offerEntity = _contexts.game.CreateEntity();
            offerEntity.AddLimitedOffer(savegame.LimitedOfferExpiration.Type);
            offerEntity.AddTimer(savegame.LimitedOfferExpiration.ExpireDate);
        }
        //Old offer has expired
        else if(savegame.LimitedOfferExpiration.ExpireDate.Date != DateTime.UtcNow.Date)
        {
            // FindIndex returns -1 when the saved type is no longer in the config; -1 passes the
            // check below and selects index 0.
            var offerIndex = Array.FindIndex(_contexts.config.game.LimitedOfferConfigs, offer => offer.Type == savegame.LimitedOfferExpiration.Type);
            
            //There is a next offer -> Start New Offer
            if (offerIndex < _contexts.config.game.LimitedOfferConfigs.Length - 1)
            {
                var offer = _contexts.config.game.LimitedOfferConfigs[offerIndex + 1];

                var expireDate = DateTime.UtcNow.AddHours(offer.ExpirationHours);
                savegame.LimitedOfferExpiration = new LimitedOfferExpirationInfo(offer.Type, expireDate);

                var offerEntity = _contexts.game.CreateEntity();
                offerEntity.AddLimitedOffer(offer.Type);
                offerEntity.AddTimer(expireDate);
            }
        }
    }
}
