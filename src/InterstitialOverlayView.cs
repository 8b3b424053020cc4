/*
 * Fades the linked overlay image to 70% opaque black over the configured time, and marks its
 * entity destroyed when any entity loses ShowingInterstitial.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class InterstitialOverlayView : UnityView, IAnyShowingInterstitialRemovedListener
{
    [SerializeField] private Image _image;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        _linkedEntity.AddAnyShowingInterstitialRemovedListener(this);
        _image.DOColor(new Color(0, 0, 0, 0.7f), _contexts.config.game.InterstitialOverlayFadeTime);
    }

    public void OnAnyShowingInterstitialRemoved(GameEntity entity)
    {
        _linkedEntity.isDestroyed = true;
    }
}
