/*
 * Unique component holding the idle cash amount and raising self events on change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Self)]
public sealed class IdleCashComponent : IComponent
{
    public ClampedDouble value;
}
