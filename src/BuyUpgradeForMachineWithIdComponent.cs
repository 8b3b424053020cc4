/*
 * A component in the Input context that carries a single integer value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
public sealed class BuyUpgradeForMachineWithIdComponent : IComponent {
  public int value;
}
