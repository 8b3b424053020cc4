/*
 * Unique flag marking the first prestige, announced when added and when removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class FirstPrestigeComponent : IComponent
{
}
