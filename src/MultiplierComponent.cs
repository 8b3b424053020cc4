/*
 * Game component holding one multiplier value per type, uniquely indexed by type and announced to
 * any listener when it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
public sealed class MultiplierComponent : IComponent
{
    [PrimaryEntityIndex]
    public MultiplierType type;
    public ClampedDouble value;
}
