/*
 * Shared purchase effect: resets the interstitial counter to 1 and flags in the savegame that
 * something was bought.
 */
using UnityEngine;

public abstract class IAPProduct
{
    public virtual void Activate()
    {
        Contexts.sharedInstance.game.ReplaceInterstitialCounter(1);
        SavegameService.Instance.savegame.HasBoughtAnything = true;
    }
}
