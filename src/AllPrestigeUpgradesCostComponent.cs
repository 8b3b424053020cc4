/*
 * Unique component holding one clamped cost value, with generated listeners that fire on any
 * entity when it is added or removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any, EventType.Added, 0), Event(EventTarget.Any, EventType.Removed, 0)]
public sealed class AllPrestigeUpgradesCostComponent : IComponent
{
    public ClampedDouble Value;
}
