/*
 * Plays a full-screen prestige reward animation once linked to a game entity that carries
 * show-prestige-animation flags. A single DOTween sequence first fades the background in. At that
 * point it closes the prestige panel and raises the prestige input, and the game state reacts to
 * that input. It then scales and fades the counter in, counts it from the old prestige balance to
 * the new total while pulsing its scale, and finally fades out. Near the end it spawns a currency
 * reward at the counter and destroys the linked entity. Delayed calls toggle star emission, timed
 * against the particles' start lifetime.
 */
using DG.Tweening;
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PrestigeAnimationView : UnityView
{
    [SerializeField] private Image _background;
    [SerializeField] private TextMeshProUGUI _prestigeMoneyText;
    [SerializeField] private ParticleSystem _starsPfx;

    [Header("Animation")]
    [SerializeField] private float _fadeDuration;
    [SerializeField] private float _showDuration;
    [SerializeField] private float _countDuration;
    [SerializeField] private float _counterScale;
    [SerializeField] private float _counterScaleFrequency;
    [SerializeField] private float _hideDuration;
    [SerializeField] private float _spawnDelay;
    [SerializeField] private float _fadeOutDelay;

    private Sequence _animationSequence;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        PlayCountAnimation();
    }

    private void PlayCountAnimation()
    {
        if (_animationSequence != null)
        {
            // Kill(true) completes the earlier sequence before dropping it, so its callbacks still
            // run, including the one that destroys the linked entity.
            _animationSequence.Kill(true);
        }

        // The emission module is a struct wrapper around the particle system, so writes through
        // this local copy still reach the system.
        var pfxEmission = _starsPfx.emission;

        // Balance before the prestige; the counter starts here.
        var from = _contexts.gameState.prestigeMoney.value;
        // Provisional end value, recomputed once the fade-in completes; the count closure captures
        // the variable, so it sees that later value.
        var to = CalculatePrestigeMoney();

        _animationSequence = DOTween.Sequence()
            .Append(_background.DOFade(1, _fadeDuration).OnComplete(() =>
            {
                _contexts.game.isPrestigePanelOpen = false;
                // Recomputed just before the input is raised, so the end value uses current and
                // pending money as they stand at that moment.
                to = CalculatePrestigeMoney();
                // Raises the input that the prestige system handles, passing on the reset and
                // bonus flags from the linked entity.
                Contexts.sharedInstance.input.ReplacePrestigeInputWithReset(_linkedEntity.showPrestigeAnimation.IsReset, _linkedEntity.showPrestigeAnimation.IsBonus);
            }))
            .Append(_prestigeMoneyText.transform.DOScale(Vector3.one, _showDuration).OnStart(() =>
            {
                // Emission starts at once only if the show step lasts no longer than a particle's
                // lifetime; otherwise the joined delayed call turns it on one lifetime before the
                // step ends. For example, a 1 s show with 0.4 s lifetime starts with emission off
                // and turns it on at 0.6 s.
                pfxEmission.enabled = (_showDuration - _starsPfx.main.startLifetime.constant) <= 0;
            }))
            .Join(_prestigeMoneyText.DOFade(1, _showDuration))
            .Join(DOVirtual.DelayedCall(_showDuration - _starsPfx.main.startLifetime.constant, () =>
            {
                pfxEmission.enabled = true;
            }))
            .Append(DoTween.To(t =>
                    {
                        // A cosine pulse: it is 0 at t=0 and peaks at 1 when t equals 0.5 /
                        // frequency. With frequency 2 it peaks at t=0.25 and t=0.75 and returns to
                        // 0 at t=1.
                        var tNormalized = -Mathf.Cos(t * 2 * Mathf.PI * _counterScaleFrequency) / 2 + 0.5f;
                        // The scale runs from 1 up to 1 + _counterScale; for example, 0.3 gives a
                        // peak of 1.3.
                        var counterScale = 1 + _counterScale * tNormalized;
                        _prestigeMoneyText.transform.localScale = new Vector3(counterScale, counterScale, counterScale);
                        _prestigeMoneyText.text = NumberExtensions.Lerp(from, to, t).FormatPrestigeMoney();
                    }, _countDuration)
                    .SetEase(Ease.Linear))
            .Join(DOVirtual.DelayedCall(_countDuration - _starsPfx.main.startLifetime.constant, () =>
            {
                // Emission stops one particle lifetime before counting ends, so the last stars
                // fade as the counter settles.
                pfxEmission.enabled = false;
            }))
            .Append(_background.DOFade(0, _fadeDuration).SetDelay(_fadeOutDelay))
            .Join(DOVirtual.DelayedCall(_spawnDelay, () =>
            {
                // This runs _spawnDelay after the fade-out step starts and creates a
                // prestige-money reward at the counter's position with an amount of 0.
                var rewardEntity = _contexts.game.CreateEntity();
                rewardEntity.AddPosition(_prestigeMoneyText.transform.position);
                rewardEntity.AddCurrencyReward(CurrencyType.PrestigeMoney, 0);
            }))
            .Join(_prestigeMoneyText.DOFade(0, _fadeDuration))
            .OnStart(() =>
            {
                // Applied when the sequence starts: the background and counter become invisible,
                // the counter is scaled to zero and the counter shows the starting balance.
                _background.color = _background.color.SetA(0);
                _prestigeMoneyText.transform.localScale = Vector3.zero;
                _prestigeMoneyText.color = _prestigeMoneyText.color.SetA(0);
                _prestigeMoneyText.text = from.FormatPrestigeMoney();
            })
            .OnComplete(() => { _linkedEntity.isDestroyed = true; });
    }

    /// <summary>
    /// Returns stored prestige money plus pending current money, plus pending money times the
    /// rewarded-bonus factor when IsBonus is set. For example, 100 + 40 with factor 0.5 gives 160.
    /// This is the same sum that PrestigeSystem.SetPrestigeMoney stores.
    /// </summary>
    private ClampedDouble CalculatePrestigeMoney()
    {
        var bonus = _linkedEntity.showPrestigeAnimation.IsBonus ? _contexts.gameState.currentPrestigeMoney.value * _contexts.config.game.PrestigeRewardedBonus : 0;

        return _contexts.gameState.prestigeMoney.value + _contexts.gameState.currentPrestigeMoney.value + bonus;
    }
}
