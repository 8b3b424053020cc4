/*
 * Unique game flag for an active ad boost, with add and remove events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class AdBoostComponent : IComponent
{
}
