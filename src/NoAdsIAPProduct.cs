/*
 * Non-consumable purchase that turns ads off: it sets the game's no-ads flag, saves it to the
 * savegame and hides the banner.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class NoAdsIAPProduct : IIAPProduct
{
    /// <summary>
    /// Built from the app identifier and a fixed suffix, then lowercased, so the store product id
    /// must be in lowercase to match.
    /// </summary>
    public static readonly string productId = (Application.identifier + ".NoAds2").ToLower();

    public string id => productId;
    public ProductType type => ProductType.NonConsumable;

    public void Activate()
    {
        Contexts.sharedInstance.game.isNoAds = true;
        SavegameService.Instance.savegame.NoAds = true;
        SavegameService.Instance.Save();
        AdService.Instance.HideBanner();
    }
}
