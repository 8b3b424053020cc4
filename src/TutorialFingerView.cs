/*
 * A looping tap hint that follows its entity's Position. Each new position clears all tweens and
 * colors and then starts an endless press animation at that spot. Link only subscribes, so nothing
 * animates until a position arrives, and destroying the entity kills the running loop.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TutorialFingerView : UnityView, IPositionListener {
    [SerializeField] Image _circle;
    [SerializeField] RectTransform _circleTransform;
    [SerializeField] Image _hand;
    [SerializeField] RectTransform _handTransform;
    [SerializeField] Color _color;

    /// <summary>
    /// Holds the Vector2 from OnPosition widened with z set to 0, and the move tweens read it when
    /// the loop is built.
    /// </summary>
    Vector3 _targetPosition;
    Sequence _sequence;

    public override void Link(Contexts contexts, GameEntity entity) {
        base.Link(contexts, entity);

        _linkedEntity.AddPositionListener(this);
    }

    /// <summary>
    /// Kills the old loop and any stray tweens and leaves the circle and hand transparent at scale
    /// 1, so a restart never stacks two animations.
    /// </summary>
    void Reset() {
        _sequence?.Kill();

        _circle.color = new Color(0f, 0f, 0f, 0f);
        _hand.color = new Color(0f, 0f, 0f, 0f);

        transform.DOKill();
        _circle.DOKill();
        _circleTransform.DOKill();
        _circleTransform.localScale = Vector3.one;
        _handTransform.DOKill();
        _handTransform.localScale = Vector3.one;
        _hand.DOKill();
    }

    /// <summary>
    /// One cycle lasts 1.25 s, which is where the longest hand scale and the hand fade both end.
    /// </summary>
    void StartAnimation() {
        _sequence = DOTween.Sequence();

        // Jumps 50 units below the target in 0.01 s, then rises onto it over 0.2 s.
        _sequence.Insert(0f, transform.DOLocalMove(_targetPosition + Vector3.down * 50f, 0.01f));
        _sequence.Insert(0.01f, transform.DOLocalMove(_targetPosition, 0.2f));

        // The hand starts at 1.1 scale and settles to 1 while it fades in from transparent.
        _sequence.Insert(0f, _handTransform.DOScale(Vector3.one * 1.1f, 0.01f));
        _sequence.Insert(0.01f, _handTransform.DOScale(Vector3.one * 1.0f, 0.2f));
        _sequence.Insert(0f, _hand.DOColor(_color, 0.2f));

        // The press shrinks the hand to 0.7 by 0.3 s, rebounds it to 0.9 by 0.5 s and swells it to
        // 1.05 by 1.25 s.
        _sequence.Insert(0.2f, _handTransform.DOScale(Vector3.one * 0.7f, 0.1f));
        _sequence.Insert(0.3f, _handTransform.DOScale(Vector3.one * 0.9f, 0.2f));
        _sequence.Insert(0.5f, _handTransform.DOScale(Vector3.one * 1.05f, 0.75f));

        // At the press the circle becomes visible, then fades out over 0.7 s while it grows to 1.5
        // over 0.3 s.
        _sequence.Insert(0.3f, _circle.DOColor(_color, 0.05f));
        _sequence.Insert(0.35f, _circle.DOFade(0f, 0.7f));
        _sequence.Insert(0.35f, _circleTransform.DOScale(Vector3.one * 1.5f, 0.3f));

        // The hand fades from 1.05 s to 1.25 s, so each cycle ends with it invisible.
        _sequence.Insert(1.05f, _hand.DOFade(0f, 0.2f));

        // A value of -1 repeats forever, and only Reset or OnDestroyed stops it.
        _sequence.SetLoops(-1);
    }

    public void OnPosition(GameEntity entity, Vector2 position) {
        _targetPosition = position;

        Reset();
        StartAnimation();
    }

    public override void OnDestroyed(GameEntity entity) {
        _sequence.Kill();

        base.OnDestroyed(entity);
    }
}
