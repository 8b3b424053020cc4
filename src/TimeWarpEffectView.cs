/*
 * Plays the time-warp clock animation for a linked entity and then destroys the entity. Link sets
 * the clock hands to the current local time and makes the group transparent. Animate builds a
 * tween sequence that fades in, spins the hands forward by the warped hours while the flares turn
 * and the fast-forward icon bounces, then fades out and finally flags the entity as destroyed.
 */
using DG.Tweening;
using UnityEngine;

public class TimeWarpEffectView : UnityView {
    [SerializeField]
    private Transform _flaresTransform;
    [SerializeField]
    private Transform _handTransform;
    [SerializeField]
    private Transform _smallHandTransform;
    [SerializeField]
    private Transform _fastForwardTransform;
    [SerializeField]
    private CanvasGroup _canvasGroup;

    private float _handStartAngle;
    private float _smallHandStartAngle;

    public override void Link(Contexts contexts, GameEntity entity) {
        base.Link(contexts, entity);

        Setup();
        Animate(_linkedEntity.timeInSeconds.Value);
    }

    private void Setup() {
        int hour = System.DateTime.Now.Hour;
        int minute = System.DateTime.Now.Minute;

        // The hour hand includes minute progress: at 3:30, 3/12 + 30/720 = 0.2917 of a turn, which
        // is 105 degrees.
        _smallHandStartAngle = 360f * Mathf.Repeat(hour / 12f + minute / 720f, 1f);
        _handStartAngle = 360f * Mathf.Repeat(minute / 60f, 1f);

        // The angles are negated so that positive clock angles turn the hands clockwise on screen.
        _smallHandTransform.rotation = Quaternion.Euler(0, 0, -_smallHandStartAngle);
        _handTransform.rotation = Quaternion.Euler(0, 0, -_handStartAngle);
        _flaresTransform.rotation = Quaternion.Euler(0, 0, 0);
        _canvasGroup.alpha = 0;
    }

    private void Animate(long seconds) {
        const float duration = 1.5f;
        // Clamped to 0..15 turns.
        int hours = (int)(seconds / 3600L);
        // For example, 86400 seconds gives 24 hours, which is clamped to 15.
        hours = Mathf.Clamp(hours, 0, 15);

        Sequence sequence = DOTween.Sequence();
        sequence.Append(_canvasGroup.DOFade(1, 0.3f));
        sequence.Join(_flaresTransform.DORotate(Vector3.forward * 180, duration, RotateMode.FastBeyond360).SetEase(Ease.Linear));
        // Targets hours - 1 full turns past the start angle; FastBeyond360 makes the tween travel
        // the whole angle instead of the shortest path.
        sequence.Join(_handTransform.DORotate(-Vector3.forward * (_handStartAngle + 360 * (hours - 1)), duration, RotateMode.FastBeyond360).SetEase(Ease.InOutQuad));
        // The hour hand moves hours/12 of a turn, less one full turn; for example, 6 hours targets
        // start + 180 - 360.
        sequence.Join(_smallHandTransform.DORotate(-Vector3.forward * (_smallHandStartAngle + 360 * hours / 12f - 360), duration, RotateMode.FastBeyond360).SetEase(Ease.InOutQuad)
            .OnStepComplete(() => {
                GameEntity coinReward = _contexts.game.CreateEntity();
                coinReward.AddCurrencyReward(CurrencyType.Money, 0);
                coinReward.AddPosition(_flaresTransform.position);
                coinReward.AddSoundEffect("CashCollect");
            }));
        // Ten loops of duration/10 add up to the same 1.5 seconds as the spin.
        sequence.Join(_fastForwardTransform.DOPunchPosition(Vector3.up * 6f, duration / 10f, 10, 1).SetLoops(10));
        // Append runs after all joined tweens, so the fade-out starts once the spin has ended.
        sequence.Append(_canvasGroup.DOFade(0, 0.7f));
        sequence.OnComplete(() => _linkedEntity.isDestroyed = true);
    }
}
