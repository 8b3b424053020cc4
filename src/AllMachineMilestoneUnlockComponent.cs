/*
 * Holds one all-machine milestone: its required level, multiplier type and value, and raises an
 * event on its own entity when these change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class AllMachineMilestoneUnlockComponent : IComponent
{
    public int Level;
    public MachineMultiplierType MultiplierType;
    public double Value;
}
