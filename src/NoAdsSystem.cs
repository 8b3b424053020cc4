/*
 * Mirrors the game's no-ads flag into the savegame. Initialize restores the flag from the
 * savegame, and whenever the flag is set the savegame is marked and saved.
 */
using System.Collections.Generic;
using Entitas;
using Game.Code.Services;

public class NoAdsSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private Contexts _contexts;

    public NoAdsSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        _contexts.game.isNoAds = SavegameService.Instance.savegame.NoAds;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.NoAds);
    }

    protected override bool Filter(GameEntity entity)
    {
        // A removed flag is filtered out, so the saved value only ever turns true here.
        return entity.isNoAds;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        SavegameService.Instance.savegame.NoAds = true;
        SavegameService.Instance.Save();
    }
}
