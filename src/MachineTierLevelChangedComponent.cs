/*
 * Carries a machine id with its old and new tier levels for notifications.
 */
using Entitas;


public sealed class MachineTierLevelChangedComponent : IComponent
{
    public int MachineId;
    public int OldTierLevel;
    public int NewTierLevel;
}
