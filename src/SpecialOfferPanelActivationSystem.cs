/*
 * When the delay timer on the unique special offer panel entity is removed, requests a panel for
 * one active offer through a new input entity. The starter pack is preferred, then the expert
 * pack, the pro pack and the time warp offer. Nothing happens when the active set is empty or
 * holds none of these. The request never asks for an interstitial on close.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SpecialOfferPanelActivationSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public SpecialOfferPanelActivationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Only timer removals on the special offer panel entity count; other timers, such as the
        // limited offer's, are ignored.
        return entity.isSpecialOfferPanel;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var activeSpecialOffers = _contexts.game.activeSpecialOffers.value;

        if (activeSpecialOffers.Count == 0)
        {
            return;
        }

        if (activeSpecialOffers.Contains(SpecialOffer.StarterPack))
        {
            _contexts.input.CreateEntity().AddShowSpecialOfferPanel(SpecialOffer.StarterPack, false);
        }
        else if (activeSpecialOffers.Contains(SpecialOffer.ExpertPack))
        {
            _contexts.input.CreateEntity().AddShowSpecialOfferPanel(SpecialOffer.ExpertPack, false);
        }
        else if (activeSpecialOffers.Contains(SpecialOffer.ProPack))
        {
            _contexts.input.CreateEntity().AddShowSpecialOfferPanel(SpecialOffer.ProPack, false);
        }
        else if (activeSpecialOffers.Contains(SpecialOffer.TimeWarpOffer))
        {
            _contexts.input.CreateEntity().AddShowSpecialOfferPanel(SpecialOffer.TimeWarpOffer, false);
        }
    }
}
