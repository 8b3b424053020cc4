/*
 * Holds the one game-wide set of active special offers, with events when it changes or is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

[Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class ActiveSpecialOffersComponent : IComponent {
    public HashSet<SpecialOffer> value;
}
