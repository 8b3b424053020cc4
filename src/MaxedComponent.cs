/*
 * A field-less flag component that raises a self event when added.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class MaxedComponent : IComponent { }
