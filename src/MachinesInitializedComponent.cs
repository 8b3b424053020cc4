/*
 * A unique flag whose addition triggers IdleCashSystem to compute idle earnings.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class MachinesInitializedComponent : IComponent { }
