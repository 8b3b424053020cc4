/*
 * An UpgradeType value that raises both per-entity and any-entity change events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
[Event(EventTarget.Any)]
public sealed class UpgradeTypeComponent : IComponent { public UpgradeType value; }
