using System;
using UnityEngine;

/// <summary>
/// Serializable clip and playback volume pair, set per sound in the audio config.
/// </summary>
[Serializable]
public class UnityAudioClip
{
    public AudioClip Clip;
    public float Volume = 1f;
}
