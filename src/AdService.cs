/*
 * Wraps an IAdProvider and applies the savegame's NoAds flag to every ad request. With NoAds set,
 * no banner is shown, an interstitial is skipped and its completion runs at once, and a rewarded
 * video reports success without playing anything. On construction it registers itself as an
 * any-app-initialized listener on a new app entity, so the banner request follows app
 * initialization. While an interstitial plays, it sets the app's async-loading flag and freezes
 * Time.timeScale, then restores both in the provider's completion callback before the caller's
 * callback runs.
 */
using System;
using DesperateDevs.Logging;
using DG.Tweening;
using Entitas;
using UnityEngine;

public class AdService : IAnyAppInitializedListener
{
    /// <summary>
    /// Assigned by InitializeAppServicesSystem after the ad provider is initialized, and null until
    /// then.
    /// </summary>
    public static AdService Instance;

    readonly DesperateDevs.Logging.Logger _logger = DesperateDevs.Logging.fabl.GetLogger(typeof(AdService).FullName);
    private readonly Contexts _contexts;
    private readonly IAdProvider _adProvider;
    private DateTime _lastInterstitial;
    private int _skippedInterstitials;

    public AdService(Contexts contexts, IAdProvider adProvider)
    {
        _contexts = contexts;
        _adProvider = adProvider;
        _lastInterstitial = new DateTime();
        _skippedInterstitials = 0;
        // The listener entity is what routes the AnyAppInitialized event to OnAnyAppInitialized,
        // which then shows the banner.
        contexts.app.CreateEntity().AddAnyAppInitializedListener(this);
    }

    public void OnAnyAppInitialized(AppEntity entity)
    {
        ShowBanner();
    }

    public void ShowBanner()
    {
        if (!SavegameService.Instance.savegame.NoAds)
        {
            _adProvider.ShowBanner();
        }
    }

    public void HideBanner()
    {
        _adProvider.HideBanner();
    }

    public void ForceShowInterstitial(string trigger, Action onComplete)
    {
        if (!SavegameService.Instance.savegame.NoAds)
        {
            // The async-loading flag and a zero time scale stop scaled game time while the ad is
            // on screen.
            _contexts.app.isAsyncLoading = true;
            Time.timeScale = 0.0f;
            // The wrapper restores the flag and the time scale before the caller's callback runs,
            // so that callback already sees normal time.
            _adProvider.ShowInterstitial(trigger, () =>
            {
                _contexts.app.isAsyncLoading = false;
                Time.timeScale = 1f;
                onComplete?.Invoke();
            });
        }
        else
        {
            // Here the callback runs synchronously inside this call, so callers must cope with
            // completion before ForceShowInterstitial returns.
            onComplete?.Invoke();
        }
    }

    public void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo, Action onRewardedVideoNotAvailable, Action onRewardedVideoFailed)
    {
        if (!SavegameService.Instance.savegame.NoAds)
        {
            _adProvider.ShowRewardedVideo(trigger, onRewardedVideo, onRewardedVideoNotAvailable, onRewardedVideoFailed);
        }
        else
        {
            // With NoAds the reward is granted as if watched, and the not-available and failed
            // callbacks are never called.
            onRewardedVideo?.Invoke(true);
        }
    }

    private bool isAdFree()
    {
        bool withinAdFreeTime = (DateTime.UtcNow - _lastInterstitial).TotalSeconds < _contexts.config.game.adFreeSeconds; 
        bool belowAdFreeTries = _skippedInterstitials < _contexts.config.game.adFreeTries;
        if (_skippedInterstitials >= _contexts.config.game.adFreeTries)
        {
            _skippedInterstitials = 0;
        }

        return withinAdFreeTime && belowAdFreeTries;
    }
}
