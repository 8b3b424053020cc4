using System.Collections.Generic;
using Entitas;

/// <summary>
/// Plays each requested sound effect through the scene's audio source, unless audio is muted, and
/// then disposes of the request.
/// </summary>
public sealed class AudioSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public AudioSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.SoundEffect);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasSoundEffect;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var clip = GetClip(e.soundEffect.value);
            if (!_contexts.game.isAudioMuted && clip != null)
            {
                _contexts.game.audioSource.Value.PlayClip(clip.Clip, clip.Volume);
            }

            // An entity that also carries a view (the time warp effect) ends its own life, so it
            // only loses the sound; a plain sound request is destroyed.
            if (e.hasAsset)
            {
                e.RemoveSoundEffect();
            }
            else
            {
                e.isDestroyed = true;
            }
        }
    }

    /// <summary>
    /// Callers name the sound; an unknown name plays nothing.
    /// </summary>
    UnityAudioClip GetClip(string soundEffect)
    {
        var audio = _contexts.config.audio;
        switch (soundEffect)
        {
            case "ButtonClick": return audio.ButtonClick;
            case "CashCollect": return audio.CashSound;
            case "SpawnItem": return audio.Spawn;
            case "TimeWarp": return audio.TimeWarp;
            case "PermanentMultiplier": return audio.PermanentMultiplier;
            case "PremiumCurrencyBuy": return audio.PremiumCurrencyBuy;
            case "Coin": return audio.Coin;
            case "CoinStart": return audio.CoinStart;
            default: return null;
        }
    }
}
