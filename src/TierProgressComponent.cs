/*
 * A float progress value that raises self events when added or replaced.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class TierProgressComponent : IComponent {
  public float value;
}
