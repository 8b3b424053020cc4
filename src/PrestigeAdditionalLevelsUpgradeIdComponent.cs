/*
 * Integer upgrade id for game and input entities, indexed so each value maps to one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Input]
public sealed class PrestigeAdditionalLevelsUpgradeIdComponent : IComponent
{
    [PrimaryEntityIndex] public int Value;
}
