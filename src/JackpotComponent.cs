/*
 * Unique game component holding the current jackpot, raising an event to any listener when it
 * changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public sealed class JackpotComponent : IComponent
{
    public ClampedDouble Value;
}
