/*
 * Old and new tier levels, removed from entities by the generated cleanup step.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


[Cleanup(CleanupMode.RemoveComponent)]
public sealed class TierLevelChangedComponent : IComponent
{
    public int OldTierLevel;
    public int NewTierLevel;
}
