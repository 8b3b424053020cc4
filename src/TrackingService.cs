/*
 * Sends analytics events through the Facebook SDK. The constructor adds a pending-initialization
 * app entity, then starts FB.Init. Its callback is queued on the main-thread dispatcher, where it
 * destroys that entity and subscribes this service to app-paused events. On pause, session end is
 * logged only when no ad is showing, and session length is measured from the last
 * TrackSessionStart. MaxAdProvider's SDK handlers call the ad methods, which log a USD
 * content-view event plus a separate AdImpression or AdClick event.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;
using UnityEngine;

public sealed class TrackingService : IAnyAppPausedListener
{
    public static TrackingService Instance;

    private float _sessionStartedTime;
    private readonly Contexts _contexts;

    public TrackingService(Contexts contexts)
    {
        _contexts = contexts;
        // This entity lives until the FB.Init callback runs on the main thread.
        AppEntity pendingFb = _contexts.app.CreateEntity();
        pendingFb.AddPendingInitialization(this);

        // The dispatcher is read here so the init callback can queue its work without going back
        // through the contexts.
        var dispatcher = _contexts.app.mainThreadDispatcher.value;
        FB.Init(() => dispatcher.Queue(() =>
        {
            pendingFb?.Destroy();
            contexts.app.CreateEntity().AddAnyAppPausedListener(this);
        }));
    }

    public void TrackSessionStart()
    {
        _sessionStartedTime = Time.time;
        FB.LogAppEvent("session_start");
    }

    public void TrackSessionEnd()
    {
        // Time.time is in seconds; a start at 10.0 and an end at 75.6 logs 66. With no prior
        // start, the duration counts from game start.
        var timePlayed = (int)System.Math.Round(Time.time - _sessionStartedTime);
        FB.LogAppEvent("session_end", null, new Dictionary<string, object> { ["duration"] = timePlayed });
    }
    
    public void TrackRestart()
    {
        FB.LogAppEvent("restart");
    }

    public void TrackTutorialComplete()
    {
        FB.LogAppEvent(
            "fb_mobile_tutorial_completion",
            parameters: new Dictionary<string, object>
            {
                [AppEventParameterName.ContentType] = "Tutorial",
                [AppEventParameterName.ContentID] = "Tutorial",
                [AppEventParameterName.Success] = true
            });
    }

    public void TrackInterstitialShow(string trigger)
    {
        // Each impression is logged with a value of 0.01 and the USD currency parameter.
        FB.LogAppEvent(
            "fb_mobile_content_view",
            0.01f,
            new Dictionary<string, object>()
            {
                [AppEventParameterName.ContentType] = trigger,
                [AppEventParameterName.ContentID] = "interstitial",
                [AppEventParameterName.Currency] = "USD"
            });
        FB.LogAppEvent(
            "AdImpression",
            0.01f,
            new Dictionary<string, object>() 
            {
                ["ad_type"] = "inters"
            });
    }

    public void TrackInterstitialFail()
    {
        FB.LogAppEvent("interstitial_fail");
    }

    public void TrackInterstitialClick(string trigger)
    {
        // A click is logged at 0.1 on the content-view event, but at 0.01 on the AdClick event.
        FB.LogAppEvent(
            "fb_mobile_content_view",
            0.1f,
            new Dictionary<string, object>()
            {
                [AppEventParameterName.ContentType] = trigger,
                [AppEventParameterName.ContentID] = "interclick",
                [AppEventParameterName.Currency] = "USD"
            });
        FB.LogAppEvent(
            "AdClick",
            0.01f,
            new Dictionary<string, object>()
            {
                ["ad_type"] = "inters"
            });
    }

    public void TrackRewardedVideoShow(string trigger)
    {
        FB.LogAppEvent(
            "fb_mobile_content_view",
            0.01f,
            new Dictionary<string, object>()
            {
                [AppEventParameterName.ContentType] = trigger,
                [AppEventParameterName.ContentID] = "rewarded_video",
                [AppEventParameterName.Currency] = "USD"
            });
        FB.LogAppEvent(
            "AdImpression",
            0.01f,
            new Dictionary<string, object>()
            {
                ["ad_type"] = "rewarded_video",
            });
    }

    public void TrackRewardedVideoFail(string trigger)
    {
        FB.LogAppEvent("rewarded_video_fail", null, new Dictionary<string, object>()
        {
            [AppEventParameterName.ContentType] = trigger ?? "null"
        });
    }

    public void TrackRewardedVideoSeen(string trigger)
    {
        // A watched rewarded video is logged under the AdClick event name, tagged with its
        // trigger.
        FB.LogAppEvent(
            "AdClick",
            0.01f,
            new Dictionary<string, object>()
            {
                ["ad_type"] = "rewarded_video",
                [AppEventParameterName.ContentType] = trigger
            });
    }

    public void OnAnyAppPaused(AppEntity entity)
    {
        // Pauses caused by an ad on screen are not counted as session ends.
        if (!_contexts.gameState.isShowingAd)
        {
            TrackSessionEnd();
        }
    }
}
