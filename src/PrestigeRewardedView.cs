/*
 * Post-prestige offer that shows the bonus prestige money a rewarded video would add. It turns the
 * player's choice into one ShowPrestigeAnimation input with reset set and the bonus flag taken
 * from the ad outcome. Skipping, an unavailable ad or a failed ad all continue without the bonus,
 * and DestroyInstance tears the view down once.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PrestigeRewardedView : UnityView, IAnyCurrentPrestigeMoneyListener,IAnyRewardedVideoIsAvailableListener
{
    [SerializeField] private Button _skipButton;
    [SerializeField] private WatchAdButton _rewardedButton;
    [SerializeField] private TextMeshProUGUI _prestigeMoneyText;

    private GameStateEntity _gameStateListener;

    private AppEntity _appListener;

    bool _destroyed;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        _destroyed = false;

        _gameStateListener = contexts.gameState.CreateEntity();
        this.OnAnyCurrentPrestigeMoney(_gameStateListener,
            Contexts.sharedInstance.gameState.currentPrestigeMoney.value);

        _skipButton.onClick.AddListener(ContinueWithoutBonus);

        _rewardedButton.Setup(contexts.config.view.colorConfig, contexts.config.view.SpriteConfig);

        _rewardedButton.AddOnClickListener
        (
            StartRewardedVideo
        );

        _appListener = _contexts.app.CreateEntity();
        _appListener.AddAnyRewardedVideoIsAvailableListener(this);
        // Availability is applied once by hand because the event fires only on later changes.
        OnAnyRewardedVideoIsAvailable(null, _contexts.app.rewardedVideoIsAvailable.Value);
    }

    private void ContinueWithoutBonus()
    {
        // Guards against a second continuation, such as a skip click after an ad callback, so that
        // only one input entity is created.
        if (_destroyed)
        {
            return;
        }
        Contexts.sharedInstance.input.CreateEntity().AddShowPrestigeAnimation(true, false);
        DestroyInstance();
    }

    private void ContinueWithBonus()
    {
        Contexts.sharedInstance.input.CreateEntity().AddShowPrestigeAnimation(true, true);
        DestroyInstance();
    }

    public override void OnDestroyed(GameEntity entity)
    {
        // The extra game-state entity is flagged for destruction together with the view.
        _gameStateListener.isDestroyed = true;

        base.OnDestroyed(entity);
    }

    public void OnAnyCurrentPrestigeMoney(GameStateEntity entity, ClampedDouble value)
    {
        // Reads the current value from the context and scales it by the configured bonus; for
        // example, 314 with a bonus of 2 shows 628.
        ClampedDouble bonusMoney =
            _contexts.gameState.currentPrestigeMoney.value * _contexts.config.game.PrestigeRewardedBonus;
        _prestigeMoneyText.text = bonusMoney.FormatPrestigeMoney();
    }

    private void OnEnable()
    {
        // Killing any running tweens first stops an earlier pop from overlapping this one. The
        // view then scales to 1.2 over 0.1 s and back to 1 over 0.2 s.
        transform.DOKill();
        transform.DOScale(Vector3.one * 1.2f, 0.1f).OnComplete(() => { transform.DOScale(Vector3.one, 0.2f); });
    }

    private void StartRewardedVideo()
    {
        AdService.Instance.ShowRewardedVideo
        (
            "PrestigeBonus",
            OnRewardedVideo,
            OnRewardedVideoNotAvailable,
            OnRewardedVideoFailed);
    }

    private void OnRewardedVideo(bool success)
    {
        if (success)
        {
            ContinueWithBonus();
        }
        else
        {
            // A failed or skipped ad continues the prestige without the bonus.
            ContinueWithoutBonus();
        }
    }

    private void OnRewardedVideoNotAvailable()
    {
        ContinueWithoutBonus();
    }

    private void OnRewardedVideoFailed()
    {
        ContinueWithoutBonus();
    }

    private void DestroyInstance()
    {
        // Runs at most once: it marks the linked entity destroyed, destroys the availability
        // listener entity and sets the guard flag.
        if (!_destroyed)
        {
            _linkedEntity.isDestroyed = true;
            _appListener.Destroy();
            _destroyed = true;
        }
    }

    public void OnAnyRewardedVideoIsAvailable(AppEntity entity, bool Value)
    {
        _rewardedButton.SetInteractable(Value);
    }
}
