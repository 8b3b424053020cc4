using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Raises events both on the owning entity and for any-listeners.
/// </summary>
[Event(EventTarget.Self), Event(EventTarget.Any)]
public sealed class PrestigeCostComponent : IComponent
{
    public ClampedDouble value;
}
