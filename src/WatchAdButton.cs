/*
 * Ad button that takes its active color from config unless _overrideColor is set. When the NoAds
 * flag is set it stays interactable and hides its ad icon. SetInteractableIgnoringNoAds skips that
 * NoAds rule and passes the state straight to the base button.
 */
using UnityEngine;
using UnityEngine.UI;

public class WatchAdButton : BevelButton
{
    [SerializeField]
    private Image _adIcon;

    [SerializeField]
    private Color _color;

    [SerializeField]
    private bool _overrideColor;

    public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig)
    {
        // _overrideColor picks the serialized _color over the config's AdBoostColor, while the
        // inactive color always comes from config.
        SetupColors(_overrideColor ? _color : colorConfig.AdBoostColor, colorConfig.buyButtonInactive);
        SetupSprites(spriteConfig);
        UpdateVisual();
    }

    public void SetInteractableIgnoringNoAds(bool isInteractable)
    {
        base.SetInteractable(isInteractable);
    }
    
    public override void SetInteractable(bool isInteractable)
    {
        // With NoAds set the button is forced interactable whatever state is asked for, e.g. it
        // stays clickable even when no video is available.
        if (Contexts.sharedInstance.game.isNoAds)
        {
            base.SetInteractable(true);
        }
        else
        {
            base.SetInteractable(isInteractable);
        }
    }
    
    private void OnEnable()
    {
        UpdateVisual();
    }

    private void UpdateVisual()
    {
        // The icon state is read only on Setup and on each enable, not when the NoAds flag
        // changes.
        _adIcon.gameObject.SetActive(!Contexts.sharedInstance.game.isNoAds);
    }
}
