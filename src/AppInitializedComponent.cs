/*
 * Unique app flag whose addition fires Any listeners at event priority 20.
 */
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any, EventType.Added, 20)]
public sealed class AppInitializedComponent : Entitas.IComponent
{
}
