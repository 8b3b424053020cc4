/*
 * Ribbon for the ad boost that opens its panel on a button click and pulses its icon. Setup first
 * runs the base ribbon setup, then adds the panel-opening click listener and a callback that calls
 * StartLoop again, and then starts the loop.
 */
using DG.Tweening;
using UnityEngine;

public class AdBoostRibbon : RibbonView
{
    [SerializeField]
    private RectTransform _panelTransform;
    [SerializeField]
    private RectTransform _iconTransform;
    
    [Header("Animation")]
    [SerializeField]
    private Vector3 _scaleTarget;
    [SerializeField]
    private float _scaleDuration;
    [SerializeField]
    private int _scaleLoops;

    public override void Setup(float minSizeDelta, float maxSizeDelta, float height, bool active = false)
    {
        base.Setup(minSizeDelta, maxSizeDelta, height, active);
        // Each Setup call adds another click listener, and nothing in this class removes earlier
        // ones.
        _openPanelButton.onClick.AddListener(() =>
        {
            _panelTransform.gameObject.SetActive(true);
        });
        SetCallback(() =>
        {
            StartLoop(180);
        });
        StartLoop(180);
    }

    protected override void AddIconAnimation(Sequence sequence)
    {
        // Each pass scales up and then back to one, so the sequence takes 2 * _scaleLoops *
        // _scaleDuration, e.g. 3 loops of 0.25 s give 1.5 s; zero loops add nothing.
        for (var i = 0; i < _scaleLoops; i++)
        {
            sequence.Append(_iconTransform.DOScale(_scaleTarget,
                _scaleDuration));
            sequence.Append(_iconTransform.DOScale(Vector3.one,
                _scaleDuration));
        }
    }
}
