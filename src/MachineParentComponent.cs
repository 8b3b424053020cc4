/*
 * A field-less flag marked [Unique], so at most one entity per context carries it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class MachineParentComponent : IComponent { }
