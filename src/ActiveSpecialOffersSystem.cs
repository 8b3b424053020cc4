/*
 * At initialization, replaces the game context's unique active special offers set with a new empty
 * set, which other systems then fill and replace.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ActiveSpecialOffersSystem : IInitializeSystem
{
    readonly Contexts _contexts;

    public ActiveSpecialOffersSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        _contexts.game.ReplaceActiveSpecialOffers(new HashSet<SpecialOffer>());
    }
}
