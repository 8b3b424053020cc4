/*
 * Clears the time-warp offer flag when the offer's expiry timer is removed. The Filter passes only
 * entities flagged as the offer that no longer have a timer, so other timer removals are ignored.
 */
using System.Collections.Generic;
using Entitas;


public sealed class TimeWarpOfferDeactivationSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;


    public TimeWarpOfferDeactivationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
        => context.CreateCollector(GameMatcher.Timer.Removed());


    protected override bool Filter(GameEntity entity) 
        => !entity.hasTimer && entity.isTimeWarpOffer;


    protected override void Execute(List<GameEntity> entities)
    {
        _contexts.game.isTimeWarpOffer = false;
    }
}
