/*
 * A Unity asset that holds the game's sound clips, assigned in the Inspector and read through
 * IAudioConfig. The asset menu entry creates instances. Each serialized private field has a
 * matching read-only property.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Audio Config")]
public class ScriptableAudioConfig : ScriptableObject, IAudioConfig {
    
    /// <summary>
    /// The fields are private but serialized, so the Inspector can set them while code can only
    /// read them through the properties below.
    /// </summary>
    [SerializeField] UnityAudioClip _buttonClick;
    [SerializeField] UnityAudioClip _cashSound;
    [SerializeField] UnityAudioClip _spawn;
    [SerializeField] UnityAudioClip _timeWarp;
    [SerializeField] UnityAudioClip _permanentMultiplier;
    [SerializeField] UnityAudioClip _premiumCurrencyBuy;
    [SerializeField] UnityAudioClip _coin;
    [SerializeField] UnityAudioClip _coinStart;
    
    /// <summary>
    /// Each property returns its field unchanged; a clip left unassigned in the asset comes back as
    /// whatever the field holds by default.
    /// </summary>
    public UnityAudioClip ButtonClick                => _buttonClick;
    public UnityAudioClip CashSound                  => _cashSound;
    public UnityAudioClip Spawn                      => _spawn;
    public UnityAudioClip TimeWarp                   => _timeWarp;
    public UnityAudioClip PermanentMultiplier        => _permanentMultiplier;
    public UnityAudioClip PremiumCurrencyBuy         => _premiumCurrencyBuy;
    public UnityAudioClip Coin                       => _coin;
    public UnityAudioClip CoinStart                  => _coinStart;
}
