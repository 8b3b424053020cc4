/*
 * A component in the Input context that carries a single integer value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
public sealed class SpawnItemOnMachineWithIdComponent : IComponent {
  public int value;
}
