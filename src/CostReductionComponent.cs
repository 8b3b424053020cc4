/*
 * A field-less flag; MachineService applies the machine's configured cost reduction when an entity
 * has it.
 */
using Entitas;

public sealed class CostReductionComponent : IComponent {
}
