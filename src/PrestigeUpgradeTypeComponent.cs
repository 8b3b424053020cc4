/*
 * Upgrade type with a generated event for listeners on the owning entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class PrestigeUpgradeTypeComponent : IComponent
{
    public PrestigeUpgradeType Value;
}
