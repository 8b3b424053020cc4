/*
 * A plain double value component with no generated events or attributes.
 */
using Entitas;

public sealed class MachineProgressComponent : IComponent {
  public double value;
}
