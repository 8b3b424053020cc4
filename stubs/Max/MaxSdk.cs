// Stand-in for the AppLovin MAX SDK (MaxSdkBase, MaxSdkAndroid, MaxSdkCallbacks): the SDK reports itself
// initialized on the next frame, ads load at once, and showing an ad plays it to its end (displayed,
// reward for rewarded ads, hidden).
using System;
using System.Collections.Generic;
using UnityEngine;

public class MaxSdkBase
{
    public class SdkConfiguration { }

    public struct Reward { }
}

public class MaxSdkAndroid : MaxSdkBase
{
    private static readonly HashSet<string> LoadedInterstitials = new HashSet<string>();
    private static readonly HashSet<string> LoadedRewardedAds = new HashSet<string>();

    public static void SetSdkKey(string sdkKey) { }

    internal static void ForgetLoadedAds()
    {
        LoadedInterstitials.Clear();
        LoadedRewardedAds.Clear();
    }

    public static void InitializeSdk() => MaxSdkCallbacks.RaiseSdkInitializedNextFrame();

    public static void SetHasUserConsent(bool hasUserConsent) { }

    public static void SetIsAgeRestrictedUser(bool isAgeRestrictedUser) { }

    public static void LoadInterstitial(string adUnitId) => LoadedInterstitials.Add(adUnitId);

    public static bool IsInterstitialReady(string adUnitId) => LoadedInterstitials.Contains(adUnitId);

    public static void ShowInterstitial(string adUnitId) =>
        MaxSdkCallbacks.PlayInterstitial(adUnitId, LoadedInterstitials.Remove(adUnitId));

    public static void LoadRewardedAd(string adUnitId)
    {
        LoadedRewardedAds.Add(adUnitId);
        MaxSdkCallbacks.RewardedAdLoaded(adUnitId);
    }

    public static bool IsRewardedAdReady(string adUnitId) => LoadedRewardedAds.Contains(adUnitId);

    public static void ShowRewardedAd(string adUnitId) =>
        MaxSdkCallbacks.PlayRewardedAd(adUnitId, LoadedRewardedAds.Remove(adUnitId));
}

// As in the SDK, the callbacks live on a GameObject that survives scene loads; its Update delivers
// the SDK-initialized event one frame after InitializeSdk, when the caller has subscribed. When the engine
// has been reset (the object is gone), InitializeSdk starts a fresh SDK: no listeners, no loaded ads.
public class MaxSdkCallbacks : MonoBehaviour
{
    private static MaxSdkCallbacks _instance;
    private static bool _sdkInitializedPending;

    public static event Action<MaxSdkBase.SdkConfiguration> OnSdkInitializedEvent;
    public static event Action<string> OnInterstitialDisplayedEvent;
    public static event Action<string> OnInterstitialClickedEvent;
    public static event Action<string> OnInterstitialHiddenEvent;
    public static event Action<string, int> OnInterstitialLoadFailedEvent;
    public static event Action<string, int> OnInterstitialAdFailedToDisplayEvent;
    public static event Action<string> OnRewardedAdLoadedEvent;
    public static event Action<string> OnRewardedAdDisplayedEvent;
    public static event Action<string> OnRewardedAdHiddenEvent;
    public static event Action<string, MaxSdkBase.Reward> OnRewardedAdReceivedRewardEvent;
    public static event Action<string, int> OnRewardedAdLoadFailedEvent;
    public static event Action<string, int> OnRewardedAdFailedToDisplayEvent;

    internal static void RaiseSdkInitializedNextFrame()
    {
        if (_instance == null)
        {
            OnSdkInitializedEvent = null;
            OnInterstitialDisplayedEvent = OnInterstitialHiddenEvent = OnInterstitialClickedEvent = null;
            OnInterstitialLoadFailedEvent = OnInterstitialAdFailedToDisplayEvent = null;
            OnRewardedAdLoadedEvent = OnRewardedAdDisplayedEvent = OnRewardedAdHiddenEvent = null;
            OnRewardedAdReceivedRewardEvent = null;
            OnRewardedAdLoadFailedEvent = OnRewardedAdFailedToDisplayEvent = null;
            MaxSdkAndroid.ForgetLoadedAds();
            var host = new GameObject("MaxSdkCallbacks");
            DontDestroyOnLoad(host);
            _instance = host.AddComponent<MaxSdkCallbacks>();
        }

        _sdkInitializedPending = true;
    }

    internal static void RewardedAdLoaded(string adUnitId) => OnRewardedAdLoadedEvent?.Invoke(adUnitId);

    // An ad that was not loaded fails to display (error code -1).
    internal static void PlayInterstitial(string adUnitId, bool loaded)
    {
        if (!loaded)
        {
            OnInterstitialAdFailedToDisplayEvent?.Invoke(adUnitId, -1);
            return;
        }

        OnInterstitialDisplayedEvent?.Invoke(adUnitId);
        OnInterstitialHiddenEvent?.Invoke(adUnitId);
    }

    internal static void PlayRewardedAd(string adUnitId, bool loaded)
    {
        if (!loaded)
        {
            OnRewardedAdFailedToDisplayEvent?.Invoke(adUnitId, -1);
            return;
        }

        OnRewardedAdDisplayedEvent?.Invoke(adUnitId);
        OnRewardedAdReceivedRewardEvent?.Invoke(adUnitId, new MaxSdkBase.Reward());
        OnRewardedAdHiddenEvent?.Invoke(adUnitId);
    }

    private void Update()
    {
        if (!_sdkInitializedPending)
            return;

        _sdkInitializedPending = false;
        OnSdkInitializedEvent?.Invoke(new MaxSdkBase.SdkConfiguration());
    }
}
