/*
 * Ad provider that displays nothing. Each call only logs, and where a callback is given it reports
 * success at once. Initialize marks rewarded video as available, so callers will offer it.
 */
using System;
using DesperateDevs.Logging;

public class DebugAdProvider : IAdProvider
{
    private readonly Logger _logger = fabl.GetLogger(typeof(DebugAdProvider).FullName);

    public DebugAdProvider()
    {
    }

    public void ShowBanner()
    {
        _logger.Debug("ShowBanner");
    }

    public void HideBanner()
    {
        _logger.Debug("HideBanner");
    }

    #region IAdProvider Implementation

    public void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo, Action onRewardedVideoNotAvailable,
        Action onRewardedVideoFailed)
    {
        _logger.Debug("ShowRewardedVideo " + trigger);
        // The reward is always reported as earned, and the not-available and failed callbacks are
        // never invoked.
        onRewardedVideo?.Invoke(true);
    }

    public void Initialize(Contexts contexts, TrackingService trackingService)
    {
        contexts.app.SetRewardedVideoIsAvailable(true);
    }

    public void ShowInterstitial(string trigger, Action onComplete)
    {
        _logger.Debug("ShowInterstitial " + trigger);
        // The interstitial completes at once, with no delay.
        onComplete?.Invoke();
    }

    #endregion
}
