/*
 * A boolean stored as a component value, with a generated event for listeners on the owning
 * entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class PrestigeUpgradableComponent : IComponent
{
    public bool Value;
}
