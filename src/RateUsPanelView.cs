/*
 * Rate-us panel view. Link wires its four buttons, and each one sends a RateUsType answer as the
 * unique RateUs input and then destroys the linked panel entity. The close and later buttons both
 * count as Postpone, and only the rate button opens the store page.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateUsPanelView : UnityView
{
    [SerializeField]
    Button _closeButton;

    [SerializeField]
    Button _rateUsButton;

    [SerializeField]
    Button _laterButton;
    
    [SerializeField]
    Button _noButton;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        _closeButton.onClick.AddListener(() =>
        {
            _contexts.input.SetRateUs(RateUsType.Postpone);
            ClosePanel();
        });
        _rateUsButton.onClick.AddListener(() =>
        {
            _contexts.input.SetRateUs(RateUsType.Rate);
            AppRating.Open();
            ClosePanel();
        });
        _laterButton.onClick.AddListener(() =>
        {
            _contexts.input.SetRateUs(RateUsType.Postpone);
            ClosePanel();
        });
        _noButton.onClick.AddListener(() =>
        {
            _contexts.input.SetRateUs(RateUsType.Ignore);
            ClosePanel();
        });
    }

    void ClosePanel()
    {
        _linkedEntity.isDestroyed = true;
    }
}
