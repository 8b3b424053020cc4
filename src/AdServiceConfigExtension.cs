/// <summary>
/// Resolves the ad unit ids that MaxAdProvider uses, always returning the Android config fields
/// whatever the platform.
/// </summary>
public static class AdServiceConfigExtension
{
    public static string BannerAdUnitId(this IServiceConfig config)
    {
        return config.AndroidBannerAdUnitId;
    }

    public static string InterstitialAdUnitId(this IServiceConfig config)
    {
        return config.AndroidInterstitialAdUnitId;
    }

    public static string RewardedAdUnitId(this IServiceConfig config)
    {
        return config.AndroidRewardedAdUnitId;
    }
}
