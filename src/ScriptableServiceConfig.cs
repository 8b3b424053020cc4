/*
 * Holds SDK keys, ad unit ids and an SDK prefab in a Unity asset and exposes each through a
 * read-only property of the service config interface. Android and iOS values sit in separate
 * fields, and nothing here chooses between them, so the reader must pick the field for the running
 * platform.
 */
using GameKit;
using UnityEngine;

/// <summary>
/// CreateAssetMenuAttribute is the same attribute as the CreateAssetMenu used by the other configs,
/// written with its full name.
/// </summary>
[CreateAssetMenuAttribute(menuName = "GameKit/Configs/Service Config")]
public class ScriptableServiceConfig : ScriptableObject, IServiceConfig
{
    /// <summary>
    /// Because this is a prefab reference, Unity loads the prefab together with this config asset.
    /// </summary>
    [SerializeField] private GameObject _ironSourcePrefab;

    [SerializeField] private string _ironSourceAppKeyAndroid;

    [SerializeField] private string _ironSourceAppKeyiOS;

    [SerializeField] private string _maxSdkKey;
    
    [SerializeField] private string _androidBannerAdUnitId;
    [SerializeField] private string _androidInterstitialAdUnitId;
    [SerializeField] private string _androidRewardedAdUnitId;
    
    [SerializeField] private string _iosInterstitialAdUnitId;
    [SerializeField] private string _iosRewardedAdUnitId;
    [SerializeField] private string _iosBannerAdUnitId;
    
    [SerializeField] private string _tenjinApiKey;

    public GameObject ironSourcePrefab => _ironSourcePrefab;

    public string ironSourceAppKeyAndroid => _ironSourceAppKeyAndroid;

    public string ironSourceAppKeyiOS => _ironSourceAppKeyiOS;
    
    public string MaxSdkKey => _maxSdkKey;
    
    public string AndroidBannerAdUnitId => _androidBannerAdUnitId;
    public string AndroidInterstitialAdUnitId => _androidInterstitialAdUnitId;
    public string AndroidRewardedAdUnitId => _androidRewardedAdUnitId;
    
    public string IosInterstitialAdUnitId => _iosInterstitialAdUnitId;
    public string IosRewardedAdUnitId => _iosRewardedAdUnitId;
    
    public string IosBannerAdUnitId => _iosBannerAdUnitId;

    public string tenjinApiKey => _tenjinApiKey;
}
