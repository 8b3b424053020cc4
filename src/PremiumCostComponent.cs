/*
 * Per-entity premium cost, announced on the entity when it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class PremiumCostComponent : IComponent
{
    public ClampedDouble value;
}
