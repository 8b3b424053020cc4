/*
 * Unique game flag announced when added; its entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public sealed class PrestigeResetComponent : IComponent
{
}
