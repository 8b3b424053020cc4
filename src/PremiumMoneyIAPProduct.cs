/*
 * Base class for premium money packs. Activation adds the pack's fixed amount to the player's
 * premium money, stores the new total as a string in the savegame and saves, then applies the
 * shared purchase effects from IAPProduct.
 */
using UnityEngine;

public abstract class PremiumMoneyIAPProduct : IAPProduct
{
    public long Amount { get; }

    public PremiumMoneyIAPProduct(long amount)
    {
        Amount = amount;
    }

    /// <summary>
    /// Builds the lowercased app identifier plus ".premiummoney" and the suffix; for example,
    /// suffix 3 ends in ".premiummoney3".
    /// </summary>
    protected static string GetProductId(string suffix)
    {
        return (Application.identifier + ".PremiumMoney" + suffix).ToLower();
    }

    public override void Activate()
    {
        GameStateContext gameState = Contexts.sharedInstance.gameState;
        gameState.ReplacePremiumMoney(gameState.premiumMoney.value + Amount);
        SavegameService.Instance.savegame.PremiumMoney = gameState.premiumMoney.value.ToString();
        SavegameService.Instance.Save();
        base.Activate();
    }
}
