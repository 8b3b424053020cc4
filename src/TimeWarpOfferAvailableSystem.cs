/*
 * Keeps the active special offers list in step with the time-warp offer flag. Any add or removal
 * of that flag triggers it. The offer is added once while the flag is set and removed when it is
 * cleared.
 */
using System.Collections.Generic;
using Entitas;


public sealed class TimeWarpOfferAvailableSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;


    public TimeWarpOfferAvailableSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
        => context.CreateCollector(GameMatcher.TimeWarpOffer.AddedOrRemoved());


    protected override bool Filter(GameEntity entity) 
        => true;


    protected override void Execute(List<GameEntity> entities)
    {
        var specialOffers = _contexts.game.activeSpecialOffers.value;
        
        if (_contexts.game.isTimeWarpOffer)
        {
            // The Contains check stops a duplicate entry if the flag is set again.
            if (!specialOffers.Contains(SpecialOffer.TimeWarpOffer))
            {
                specialOffers.Add(SpecialOffer.TimeWarpOffer);
            }
        }
        else
        {
            specialOffers.Remove(SpecialOffer.TimeWarpOffer);
        }

        // The list is changed in place, so Replace is what raises the change event.
        _contexts.game.ReplaceActiveSpecialOffers(specialOffers);
    }
}
