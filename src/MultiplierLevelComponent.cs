/*
 * An integer value component that raises self events when added or replaced.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class MultiplierLevelComponent : IComponent {
  public int value;
}
