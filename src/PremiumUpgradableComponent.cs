/*
 * Per-entity flag for whether the premium cost is affordable, announced on the entity itself.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class PremiumUpgradableComponent : IComponent
{
    public bool value;
}
