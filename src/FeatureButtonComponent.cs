/*
 * Stores a FeatureButton value as a primary entity index, so each value identifies one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class FeatureButtonComponent : IComponent
{
    [PrimaryEntityIndex] public FeatureButton value;
}
