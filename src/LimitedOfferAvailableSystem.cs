/*
 * Keeps the active special offers set in step with the unique LimitedOffer component. Whenever
 * that component is added or removed, every configured limited offer type is taken out of the set
 * and the current one, if any, is put back. The set is then replaced so its Any listeners, such as
 * RibbonManagerView, are notified.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LimitedOfferAvailableSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public LimitedOfferAvailableSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.LimitedOffer.AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true; //GameMatcher.LimitedOffer.AddedOrRemoved covers the filtering
    }

    protected override void Execute(List<GameEntity> entities)
    {
		// The same HashSet instance is changed in place and passed back to Replace; the Replace
		// call is what reports the change.
		var activeSpecialOffers = _contexts.game.activeSpecialOffers.value;
        foreach (var offer in _contexts.config.game.LimitedOfferConfigs)
        {
            activeSpecialOffers.Remove(offer.Type);
        }

        if (_contexts.game.hasLimitedOffer)
        {
            activeSpecialOffers.Add(_contexts.game.limitedOffer.value);
        }

        _contexts.game.ReplaceActiveSpecialOffers(activeSpecialOffers);
    }
}
