/*
 * An integer id with a primary index, so each value finds one game or input entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Input]
public sealed class AutomationUpgradeIdComponent : IComponent { [PrimaryEntityIndex] public int value; }
