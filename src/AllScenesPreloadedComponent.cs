/*
 * Unique app-context flag whose addition notifies Any listeners at priority 10.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
[Unique]
[FlagPrefix("are")]
[Event(EventTarget.Any, EventType.Added, 10)]
public sealed class AllScenesPreloadedComponent : IComponent
{
}
