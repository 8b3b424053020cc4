/*
 * Single input value carrying the player's answer to the rate-us request, read by RateUsSystem.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
[Input]
public sealed class RateUsComponent : IComponent
{
    public RateUsType Value;
}
