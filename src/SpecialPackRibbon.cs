/*
 * Ribbon for one configured offer type. Clicking opens that offer's panel with an interstitial on
 * close, and the slider button kills the stored icon sequence. Setup calls StartLoop(90) and
 * registers the same call with SetCallback, so the base ribbon can restart it.
 */
using DG.Tweening;
using UnityEngine;

public class SpecialPackRibbon : RibbonView
{
    [SerializeField] private SpecialOffer _offerType;
    [SerializeField] private RectTransform _iconTransform;

    private Sequence _sequence;
    private Contexts _contexts;
    
    public override void Setup(float minSizeDelta, float maxSizeDelta, float height, bool active = false)
    {
        base.Setup(minSizeDelta, maxSizeDelta, height, active);
        _openPanelButton.onClick.AddListener(() =>
        {
            // true requests an interstitial when this panel closes, unlike panels opened
            // automatically by SpecialOfferPanelActivationSystem.
            Contexts.sharedInstance.input.CreateEntity().AddShowSpecialOfferPanel(_offerType, true);
        });
        _sliderButton.AddOnClickListener(() =>
        {
            _sequence?.Kill();
        });
        SetCallback(() =>
        {
            StartLoop(90);
        });
        StartLoop(90);

    }

    protected override void AddIconAnimation(Sequence sequence)
    {
        // Seven 0.1 s swings between +15 and -15 degrees around z, a 0.2 s return to zero and a
        // 0.5 s pause: 1.4 s per pass.
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.forward * 15, .1f));
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.back * 15, .1f));
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.forward * 15, .1f));
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.back * 15, .1f));
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.forward * 15, .1f));
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.back * 15, .1f));
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.forward * 15, .1f));
        sequence.Append(_iconTransform.DOLocalRotate(Vector3.zero, .2f));
        sequence.AppendInterval(.5f);
    }
}
