/*
 * Removes the unique limited offer when its entity loses its timer, or when a bought product equal
 * to the current limited offer is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LimitedOfferDeactivationSystem : ReactiveSystem<GameEntity>
{
    private Contexts _contexts;

    public LimitedOfferDeactivationSystem(Contexts contexts) : base (contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed(), GameMatcher.BoughtProduct.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // && binds tighter than ||, so the first clause catches an offer entity whose timer is
        // gone and the second catches a purchase of the current offer.
        return !entity.hasTimer && entity.hasLimitedOffer || entity.hasBoughtProduct && _contexts.game.hasLimitedOffer && entity.boughtProduct.value == _contexts.game.limitedOffer.value;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        _contexts.game.RemoveLimitedOffer();
    }
}
