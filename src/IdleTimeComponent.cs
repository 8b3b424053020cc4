/*
 * Holds a long value; adding or replacing it raises a self-targeted event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class IdleTimeComponent : IComponent
{
    public long Value;
}
