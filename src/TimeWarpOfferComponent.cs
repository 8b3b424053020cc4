/*
 * Unique flag marking a running time warp offer, with Any events when it is added and removed,
 * plus an empty unique start-time marker.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any, EventType.Added), Event(EventTarget.Any, EventType.Removed)]
public sealed class TimeWarpOfferComponent : IComponent {}

[Unique]
public sealed class TimeWarpOfferStartTimeComponent : IComponent
{
	
}
