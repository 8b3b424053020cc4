/*
 * Stores a boolean field rather than acting as a flag, so the component still counts as present
 * when the value is false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class UpgradableComponent : IComponent {
    public bool value;
}
