/*
 * Entitas component holding an entity's cost; listeners on that same entity are notified when it
 * is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class CostComponent : IComponent
{
    public ClampedDouble value;
}
