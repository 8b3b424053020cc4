/*
 * Stores a milestone's index; the primary entity index allows direct lookup by it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class AllProfitMilestoneIdComponent : IComponent
{
    [PrimaryEntityIndex]
    public int Value;
}
