/*
 * Marks an entity as the destination for one currency type; the primary index allows at most one
 * such entity per type.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class CurrencyRewardTargetComponent : IComponent
{
    [PrimaryEntityIndex]
    public CurrencyType Value;
}
