/*
 * Unique flag whose Any event notifies listeners when it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any)]
public sealed class OpenShopComponent : IComponent {}
