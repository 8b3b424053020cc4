/*
 * Contract for an ad backend: banner show and hide, interstitial and rewarded video with result
 * callbacks, plus initialization.
 */
using System;

public interface IAdProvider {

    void ShowBanner();

    void HideBanner();

    void ShowInterstitial(string trigger, Action onComplete);

    void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo, Action onRewardedVideoNotAvailable,
        Action onRewardedVideoFailed);

    void Initialize(Contexts contexts, TrackingService trackingService);
}
