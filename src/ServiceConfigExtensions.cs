/// <summary>
/// Returns the Android app key from the service config.
/// </summary>
public static class ServiceConfigExtensions
{
    public static string GetIronSourceAppKey(this IServiceConfig serviceConfig)
    {
        return serviceConfig.ironSourceAppKeyAndroid;

    }
}
