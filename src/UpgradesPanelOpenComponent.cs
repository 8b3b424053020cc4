/*
 * A unique flag whose addition and removal both raise global listener events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class UpgradesPanelOpenComponent : IComponent { }
