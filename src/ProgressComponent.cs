/*
 * App-context float progress; adding or replacing it notifies Any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
[Event(EventTarget.Any)]
public sealed class ProgressComponent : IComponent
{
    public float value;
}
