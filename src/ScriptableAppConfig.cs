/*
 * A Unity asset that holds app settings set in the Inspector and exposes them read-only through
 * IAppConfig. The menu attribute lets instances be created from the asset Create menu.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/App Config")]
public class ScriptableAppConfig : ScriptableObject, IAppConfig {

    [SerializeField] int _appStoreId;
    [SerializeField] int _targetFrameRate;

    /// <summary>
    /// Two interstitial pacing settings: a count and a timer measured in seconds.
    /// </summary>
    [SerializeField] int _interstitialCooldownCounter;
    [SerializeField] int _interstitialCooldownTimerInSeconds;

    public int AppStoreId                        => _appStoreId;
    public int targetFrameRate                   => _targetFrameRate;

    public int InterstitialCooldownCounter       => _interstitialCooldownCounter;
    public int InterstitialCooldownTimerInSeconds => _interstitialCooldownTimerInSeconds;
}
