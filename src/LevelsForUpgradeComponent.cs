/*
 * An integer value that raises self events whenever it is added or replaced.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class LevelsForUpgradeComponent : IComponent {
  public int Value;
}
