/*
 * Entitas component holding an entity's duration, with change events raised on that entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class DurationComponent : IComponent
{
    public ClampedDouble value;
}
