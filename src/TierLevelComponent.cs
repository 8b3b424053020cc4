/*
 * Holds two integers, value and currentMax, which are set together and raise a self event on
 * change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class TierLevelComponent : IComponent {
  public int value;
  public int currentMax;
}
