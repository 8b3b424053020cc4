/*
 * A unique UpgradeTab value that notifies global listeners whenever it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
[Event(EventTarget.Any)]
public sealed class UpgradesTabComponent : IComponent { public UpgradeTab Value; }
