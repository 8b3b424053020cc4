/*
 * Unique component holding the current limited offer type, raising Any events when it is added and
 * when it is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any, EventType.Added), Event(EventTarget.Any, EventType.Removed)]
public sealed class LimitedOfferComponent : IComponent
{
	public SpecialOffer value;
}
