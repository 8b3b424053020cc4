/*
 * An integer value that raises a listener event on the entity that carries it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class MachineLockedComponent : IComponent { public int value; }
