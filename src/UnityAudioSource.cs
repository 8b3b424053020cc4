using UnityEngine;

/// <summary>
/// Plays the game's sound effects through one Unity audio source; overlapping clips do not cut
/// each other off.
/// </summary>
public class UnityAudioSource : MonoBehaviour, IAudioSource
{
    [SerializeField] AudioSource _audioSource;

    public void PlayClip(AudioClip clip, float volume = 1f)
    {
        _audioSource.PlayOneShot(clip, volume);
    }
}
