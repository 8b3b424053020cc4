/*
 * Holds one game-wide total cost of all money upgrades, with events when it is added and when it
 * is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class AllMoneyUpgradesCostComponent : IComponent { public ClampedDouble Value; }
