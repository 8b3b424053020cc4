/*
 * Unique game component holding the product of all tracked multipliers as one clamped value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public sealed class GlobalMultiplierComponent : IComponent
{
    public ClampedDouble value;
}
