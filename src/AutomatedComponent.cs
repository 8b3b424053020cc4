/*
 * A flag component whose addition and whose removal each raise events on the same entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class AutomatedComponent : IComponent { }
