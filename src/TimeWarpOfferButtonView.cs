/*
 * Ribbon button whose click creates a new entity that loads the time-warp offer panel under the
 * panel parent.
 */
using UnityEngine;

public class TimeWarpOfferButtonView : RibbonView
{
    public override void Setup(float minSizeDelta, float maxSizeDelta, float height, bool active = false)
    {
        base.Setup(minSizeDelta, maxSizeDelta, height, active);
        
        var context = Contexts.sharedInstance;
        _openPanelButton.onClick.AddListener(() =>
        {
            var entity = context.game.CreateEntity();
            
            entity.AddAsset("TimeWarpOffer");
            entity.AddParent(context.game.panelParentEntity.view.value);
        });
    }
}
