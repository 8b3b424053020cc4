/*
 * Ribbon button for the fortune wheel that opens the wheel panel when pressed. It also plays a
 * repeating spin of the wheel icon on a timer. The first wait uses the initial cooldown, and each
 * later run uses the regular cooldown that the callback passes to StartLoop.
 */
using DG.Tweening;
using UnityEngine;

public class FortuneWheelPanelButton : RibbonView
{
    [SerializeField] private Transform _panelTransform = default;
    [SerializeField] private RectTransform _wheelTransform = default;

    private Sequence _sequence;
    
    public override void Setup(float minSizeDelta, float maxSizeDelta, float height, bool active = false)
    {
        base.Setup(minSizeDelta, maxSizeDelta, height, active);
        _openPanelButton.onClick.AddListener(() => _panelTransform.gameObject.SetActive(true));
        _sliderButton.AddOnClickListener(() => _sequence?.Kill());
        // The callback restarts the loop with the regular cooldown each time the base class
        // invokes it.
        SetCallback(() => StartLoop(Contexts.sharedInstance.config.game.FortuneWheelButtonPopupCooldownInSeconds));
        StartLoop(Contexts.sharedInstance.config.game.FortuneWheelButtonPopupInitialCooldownInSeconds);
    }

    protected override void AddIconAnimation(Sequence sequence)
    {
        // Rotates 30° forward in 0.5 s, then three full turns back (1080°) over 2 s with an
        // ease-out, then holds for 5 s. FastBeyond360 keeps the full turns instead of taking the
        // shortest path.
        sequence.Append(_wheelTransform.DOLocalRotate(Vector3.forward * 30, .5f, RotateMode.FastBeyond360));
        sequence.Append(_wheelTransform.DOLocalRotate(Vector3.back * 1080, 2f, RotateMode.FastBeyond360).SetEase(Ease.OutQuint));
        sequence.AppendInterval(5f);
    }
}
