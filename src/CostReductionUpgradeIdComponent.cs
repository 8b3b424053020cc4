/*
 * An integer id with a primary index, so each value finds one game or input entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Input]
public sealed class CostReductionUpgradeIdComponent : IComponent { [PrimaryEntityIndex] public int value; }
