/*
 * A MultiplierId key with a primary index, so each machine and level pair maps to one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Input]
public sealed class MultiplierUpgradeIdComponent : IComponent { [PrimaryEntityIndex] public MultiplierId value; }
