/*
 * Flag marking an entity as unlocked, raising events on it when added and when removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class UnlockedComponent : IComponent { }
