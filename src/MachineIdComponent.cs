/*
 * An integer id with a primary entity index, so each value maps to at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class MachineIdComponent : IComponent {
  [PrimaryEntityIndex]
  public int value;
}
