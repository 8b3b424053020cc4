using System.Collections.Generic;
using Entitas;

/// <summary>
/// Restores the muted flag from the savegame at start and saves it whenever it is set or cleared.
/// </summary>
public sealed class AudioSettingsSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public AudioSettingsSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        _contexts.game.isAudioMuted = SavegameService.Instance.savegame.AudioMuted;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AudioMuted.AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        SavegameService.Instance.savegame.AudioMuted = _contexts.game.isAudioMuted;
        SavegameService.Instance.Save();
    }
}
