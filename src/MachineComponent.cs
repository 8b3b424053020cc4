/*
 * A flag that marks machine entities; IdleCashSystem iterates the group matching it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class MachineComponent : IComponent { }
