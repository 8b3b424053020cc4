/*
 * Unique app flag that fires Any listeners when it is added and again when it is removed.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any, EventType.Added), Event(EventTarget.Any, EventType.Removed)]
public sealed class AppPausedComponent : Entitas.IComponent
{
}
