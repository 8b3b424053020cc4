/*
 * Base for special offer bundles that grant premium money, a permanent multiplier and a time warp
 * in one purchase. Subclasses supply the id, product type and SpecialOffer value, and the
 * constructor fixes the three grant amounts. Activate adds the premium money directly to
 * gameState, queues multiplier and time-warp buy inputs, records the purchase, resets the
 * interstitial counter to 1 and then calls IAPProduct.Activate.
 */
using Entitas;
using UnityEngine;
using UnityEngine.Purchasing;

public abstract class SpecialOfferIAPProduct : IAPProduct, ISpecialOfferIAPProduct
{
    public long PremiumMoneyAmount { get; }
    public int MultiplierIndex { get; }
    public int TimeWarpDays { get; }

    public abstract string id { get; }
    public abstract ProductType type { get; }
    public abstract SpecialOffer offer { get; }

    public SpecialOfferIAPProduct(long premiumMoneyAmount, int multiplierIndex, int timeWarpDays)
    {
        PremiumMoneyAmount = premiumMoneyAmount;
        MultiplierIndex = multiplierIndex;
        TimeWarpDays = timeWarpDays;
    }

    protected static string GetProductId(string suffix)
    {
        // Ids are lowercased, e.g. identifier Game.App with suffix 1 gives game.app.specialoffer1.
        return (Application.identifier + ".SpecialOffer" + suffix).ToLower();
    }

    public override void Activate()
    {
        var contexts = Contexts.sharedInstance;

        var gameState = contexts.gameState;
        gameState.ReplacePremiumMoney(gameState.premiumMoney.value + PremiumMoneyAmount);

        var multiplierInput = contexts.input.CreateEntity();
        multiplierInput.AddPermanentMultiplierBuyInput(MultiplierIndex, 0);

        var timeWarpInput = contexts.input.CreateEntity();
        // Days are converted to seconds: 7 days gives 604800.
        timeWarpInput.AddTimeWarpBuyInput(TimeWarpDays * 24 * 3600, 0);

        var savegame = SavegameService.Instance.savegame;
        // These checks keep repeated activations from duplicating the savegame record or the
        // BoughtProduct entity, while money and inputs are granted on every call.
        if (savegame.BoughtSpecialOffers.Contains(id) == false)
        {
            savegame.BoughtSpecialOffers.Add(id);
            SavegameService.Instance.Save();
        }

        var boughtProductEntity = contexts.game.GetEntityWithBoughtProduct(offer);
        if (boughtProductEntity == null)
        {
            contexts.game.CreateEntity().AddBoughtProduct(offer);
        }

        Contexts.sharedInstance.game.ReplaceInterstitialCounter(1);

        base.Activate();
    }
}
