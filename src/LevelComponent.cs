/*
 * An integer level with self events; MachineService reads it as the machine's current level.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class LevelComponent : IComponent {
  public int value;
}
