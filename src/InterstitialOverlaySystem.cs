/*
 * When an entity gains ShowingInterstitial, creates an overlay entity with an asset name, parented
 * under the panel parent's view; InterstitialOverlayView then fades it in and removes it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class InterstitialOverlaySystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;

    public InterstitialOverlaySystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ShowingInterstitial);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isShowingInterstitial;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Creates one overlay per collected batch, however many entities were flagged.
        GameEntity gameEntity = _contexts.game.CreateEntity();
        gameEntity.AddAsset("InterstitialOverly");
        // Requires the unique panel parent entity to exist and to have a view.
        gameEntity.AddParent(_contexts.game.panelParentEntity.view.value);
    }
}
