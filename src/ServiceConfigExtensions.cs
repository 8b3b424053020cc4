using UnityEngine;

/// <summary>
/// Returns the app key for the running platform (iOS or Android) from the service config.
/// </summary>
public static class ServiceConfigExtensions
{
    public static string GetIronSourceAppKey(this IServiceConfig serviceConfig)
    {
        return Application.platform == RuntimePlatform.IPhonePlayer
            ? serviceConfig.ironSourceAppKeyiOS
            : serviceConfig.ironSourceAppKeyAndroid;

    }
}
