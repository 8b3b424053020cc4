/*
 * Implements IAdProvider over the MAX Android SDK for interstitials and rewarded videos.
 * Initialize sets the key and consent, and once the SDK reports it is initialized, it subscribes
 * the event handlers and starts loading ads. The show methods store the trigger and callbacks in
 * fields and show only when an ad is ready. SDK event handlers then track the event, clear the
 * showing-ad entity and hand each stored callback over once by nulling its field, then reload.
 * Callbacks and ECS changes are queued on the app's main-thread dispatcher instead of running
 * inside the SDK handlers.
 */
using System;
using DesperateDevs.Logging;
using DG.Tweening;
using Entitas;

public class MaxAdProvider : IAdProvider
{
    readonly Logger _logger = DesperateDevs.Logging.fabl.GetLogger(typeof(MaxAdProvider).FullName);

    private Contexts _contexts;
    /// <summary>
    /// Holds the last trigger passed to either show method, so interstitial and rewarded tracking
    /// both report the most recent request's trigger.
    /// </summary>
    private string _trigger;
    private TrackingService _trackingService;
    /// <summary>
    /// Holds a pending interstitial completion, set only when an ad was actually shown and cleared
    /// once it has been queued.
    /// </summary>
    private Action _onInterstitialComplete;
    private Action<bool> _onRewardedVideo;
    private Action _onRewardedVideoFailed;
    /// <summary>
    /// Reset on each rewarded show, set by the received-reward event, and read when the ad is
    /// hidden.
    /// </summary>
    private bool _rewardEarned;

    public MaxAdProvider()
    {
        _trigger = string.Empty;
    }

    public void Initialize(Contexts contexts, TrackingService trackingService)
    {
        _contexts = contexts;
        _trackingService = trackingService;
        // Rewarded availability starts false and becomes true only when the loaded event arrives.
        _contexts.app.ReplaceRewardedVideoIsAvailable(false);
        MaxSdkAndroid.SetSdkKey(_contexts.config.service.MaxSdkKey);
        MaxSdkAndroid.InitializeSdk();
        MaxSdkAndroid.SetIsAgeRestrictedUser(false);
        // Consent is reported unless the stored GDPR choice is OptOut.
        MaxSdkAndroid.SetHasUserConsent(_contexts.app.gdpr.value != GdprConsent.OptOut);
        MaxSdkCallbacks.OnSdkInitializedEvent += (sdkConfiguration) =>
        {
            _logger.Debug("MaxSdkCallbacks.OnSdkInitializedEvent");
            // NoAds is read once at SDK init; with it set, interstitial handlers are never
            // subscribed and no interstitial is loaded, while rewarded ads always are.
            if (!SavegameService.Instance.savegame.NoAds)
            {
                InitializeInterstitialAds();
                LoadInterstitial();
            }

            InitializeRewardedAds();
            LoadRewardedAd();
        };
    }

    public void ShowBanner()
    {}

    public void HideBanner()
    {}

    public void ShowInterstitial(string trigger, Action onComplete)
    {
        _trigger = trigger;
        if (MaxSdkAndroid.IsInterstitialReady(_contexts.config.service.InterstitialAdUnitId()))
        {
            _onInterstitialComplete = onComplete;
            // Setting this unique flag creates the showing-ad entity that DestroyShowingAd later
            // destroys; TrackingService skips session end while it is set.
            _contexts.gameState.isShowingAd = true;
            MaxSdkAndroid.ShowInterstitial(_contexts.config.service.InterstitialAdUnitId());
        }
        else
        {
            LoadInterstitial();
            onComplete?.Invoke();
        }
    }

    public void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo, Action onRewardedVideoNotAvailable, Action onRewardedVideoFailed)
    {
        _logger.Debug($"{nameof(ShowRewardedVideo)}(), available: {MaxSdkAndroid.IsRewardedAdReady(_contexts.config.service.RewardedAdUnitId())}");
        _trigger = trigger;
        // The stored callbacks are replaced on each ready show, so only one rewarded request is
        // pending at a time.
        if(MaxSdkAndroid.IsRewardedAdReady(_contexts.config.service.RewardedAdUnitId()))
        {
            _onRewardedVideo = onRewardedVideo;
            _onRewardedVideoFailed = onRewardedVideoFailed;
            _rewardEarned = false;
            _contexts.gameState.isShowingAd = true;
            MaxSdkAndroid.ShowRewardedAd(_contexts.config.service.RewardedAdUnitId());
        }
        else
        {
            // No load is requested on this path; reloading happens after hide or failure events.
            onRewardedVideoNotAvailable?.Invoke();
        }
    }

    //Interstitials

    public void InitializeInterstitialAds()
    {
        // Subscribed from the SDK-init callback, and only when NoAds is off.
        MaxSdkCallbacks.OnInterstitialDisplayedEvent += OnInterstitialDisplayedEvent;
        MaxSdkCallbacks.OnInterstitialClickedEvent += OnInterstitialClickedEvent;
        MaxSdkCallbacks.OnInterstitialHiddenEvent += OnInterstitialHiddenEvent;
        MaxSdkCallbacks.OnInterstitialLoadFailedEvent += OnInterstitialLoadFailedEvent;
        MaxSdkCallbacks.OnInterstitialAdFailedToDisplayEvent += OnInterstitialAdFailedToDisplayEvent;
    }

    private void LoadInterstitial()
    {
        MaxSdkAndroid.LoadInterstitial(_contexts.config.service.InterstitialAdUnitId());
    }

    private void OnInterstitialDisplayedEvent(string adUnitId)
    {
        _logger.Debug($"{nameof(OnInterstitialDisplayedEvent)}()");
        _trackingService.TrackInterstitialShow(_trigger);
    }

    private void OnInterstitialClickedEvent(string adUnitId)
    {
        _logger.Debug($"{nameof(OnInterstitialClickedEvent)}()");
        _trackingService.TrackInterstitialClick(_trigger);
    }

    private void OnInterstitialHiddenEvent(string adUnitId)
    {
        _logger.Debug($"{nameof(OnInterstitialHiddenEvent)}()");
        DestroyShowingAd();
        // Completion is handed over before reloading, so the caller resumes while the next ad
        // loads.
        NotifyInterstitialComplete();
        LoadInterstitial();
    }

    private void OnInterstitialLoadFailedEvent(string adUnitId, int errorCode)
    {
        _logger.Warn($"{nameof(OnInterstitialLoadFailedEvent)}({errorCode})");
        // A load failure also completes any pending show; when nothing is pending,
        // NotifyInterstitialComplete does nothing.
        _trackingService.TrackInterstitialFail();
        DestroyShowingAd();
        NotifyInterstitialComplete();
        // Retries the load after 5 s through a DOTween delayed call.
        DOVirtual.DelayedCall(5.0f, LoadInterstitial).Play();
    }

    private void OnInterstitialAdFailedToDisplayEvent(string adUnitId, int errorCode)
    {
        _logger.Warn($"{nameof(OnInterstitialAdFailedToDisplayEvent)}({errorCode})");
        DestroyShowingAd();
        NotifyInterstitialComplete();
        // A display failure retries sooner, after 1 s.
        DOVirtual.DelayedCall(1.0f, LoadInterstitial).Play();
    }

    private void NotifyInterstitialComplete()
    {
        if (_onInterstitialComplete != null)
        {
            // The delegate is copied to a local before the field is nulled, so the queued call is
            // unaffected and a later hide or failure event cannot run it again.
            Action onInterstitialComplete = _onInterstitialComplete;
            _contexts.app.mainThreadDispatcher.value.Queue(onInterstitialComplete);
            _onInterstitialComplete = null;
        }
    }

    //Rewarded ads  
    
    public void InitializeRewardedAds()
    {
        // Subscribed on every SDK init, whatever the NoAds flag, because rewarded ads are offered
        // even without interstitials.
        MaxSdkCallbacks.OnRewardedAdDisplayedEvent += OnRewardedAdDisplayedEvent;
        MaxSdkCallbacks.OnRewardedAdFailedToDisplayEvent += OnRewardedAdFailedToDisplayEvent;
        MaxSdkCallbacks.OnRewardedAdHiddenEvent += OnRewardedAdHiddenEvent;
        MaxSdkCallbacks.OnRewardedAdLoadedEvent += OnRewardedAdLoadedEvent;
        MaxSdkCallbacks.OnRewardedAdReceivedRewardEvent += OnRewardedAdReceivedRewardEvent;
        MaxSdkCallbacks.OnRewardedAdLoadFailedEvent += OnRewardedAdLoadFailedEvent;
    }

    private void LoadRewardedAd()
    {
        MaxSdkAndroid.LoadRewardedAd(_contexts.config.service.RewardedAdUnitId());
    }

    private void OnRewardedAdDisplayedEvent(string adUnitId)
    {
        _logger.Debug($"{nameof(OnRewardedAdDisplayedEvent)}()");
        _trackingService.TrackRewardedVideoShow(_trigger);
    }

    /// <summary>
    /// Result is delivered on hide whenever a callback is pending, true only if the
    /// received-reward event fired for this show.
    /// </summary>
    private void OnRewardedAdHiddenEvent(string adUnitId)
    {
        _logger.Debug($"{nameof(OnRewardedAdHiddenEvent)}()");
        DestroyShowingAd();
        if (_onRewardedVideo != null)
        {
            _trackingService.TrackRewardedVideoSeen(_trigger);
            Action<bool> onRewardedVideo = _onRewardedVideo;
            // The value is captured now because a new show resets _rewardEarned before the queued
            // callback would run.
            bool rewardEarned = _rewardEarned;
            _contexts.app.mainThreadDispatcher.value.Queue(() => onRewardedVideo(rewardEarned));
            _onRewardedVideo = null;
            _onRewardedVideoFailed = null;
        }
        // A hidden ad has been used up, so availability drops until the reload's loaded event sets
        // it back to true.
        _contexts.app.mainThreadDispatcher.value.Queue(() => _contexts.app.ReplaceRewardedVideoIsAvailable(false));
        LoadRewardedAd();
    }

    private void OnRewardedAdLoadedEvent (string adUnitId)
    {
        _logger.Debug($"{nameof(OnRewardedAdLoadedEvent)}");
        // Availability is a component change, so it is queued for the main thread like the other
        // context updates.
        _contexts.app.mainThreadDispatcher.value.Queue(() => _contexts.app.ReplaceRewardedVideoIsAvailable(true));
    }

    private void OnRewardedAdReceivedRewardEvent(string adUnitId, MaxSdkBase.Reward reward)
    {
        _logger.Debug($"{nameof(OnRewardedAdReceivedRewardEvent)}");
        // Only records the reward; the result is delivered by OnRewardedAdHiddenEvent.
        _rewardEarned = true;
    }

    private void OnRewardedAdLoadFailedEvent(string adUnitId, int errorCode)
    {
        _logger.Warn($"{nameof(OnRewardedAdLoadFailedEvent)}({errorCode})");
        // The failure is tracked with the last trigger even when no show was pending.
        _trackingService.TrackRewardedVideoFail(_trigger);
        DestroyShowingAd();
        // The success callback is dropped too, so a failed request reports exactly one outcome.
        if (_onRewardedVideoFailed != null)
        {
            Action onRewardedVideoFailed = _onRewardedVideoFailed;
            _contexts.app.mainThreadDispatcher.value.Queue(onRewardedVideoFailed);
            _onRewardedVideo = null;
            _onRewardedVideoFailed = null;
        }
        _contexts.app.mainThreadDispatcher.value.Queue(() => _contexts.app.ReplaceRewardedVideoIsAvailable(false));
        // Retries after 5 s, and availability stays false until a later load succeeds.
        DOVirtual.DelayedCall(5.0f, LoadRewardedAd).Play();
    }

    private void OnRewardedAdFailedToDisplayEvent(string adUnitId, int errorCode)
    {
        _logger.Warn($"{nameof(OnRewardedAdFailedToDisplayEvent)}({errorCode})");
        DestroyShowingAd();
        if (_onRewardedVideoFailed != null)
        {
            Action onRewardedVideoFailed = _onRewardedVideoFailed;
            _contexts.app.mainThreadDispatcher.value.Queue(onRewardedVideoFailed);
            _onRewardedVideo = null;
            _onRewardedVideoFailed = null;
        }
        
        _contexts.app.mainThreadDispatcher.value.Queue(() => _contexts.app.ReplaceRewardedVideoIsAvailable(false));
        // A display failure retries after 1 s instead of 5.
        DOVirtual.DelayedCall(1.0f, LoadRewardedAd).Play();
    }

    private void DestroyShowingAd()
    {
        // The flag is checked inside the queued action, so when nothing was flagged as showing
        // (for example, a load failure with no show) it does nothing.
        _contexts.app.mainThreadDispatcher.value.Queue(() =>
        {
            if (_contexts.gameState.isShowingAd)
            {
                _contexts.gameState.showingAdEntity.isDestroyed = true;
            }
        });
    }
}
