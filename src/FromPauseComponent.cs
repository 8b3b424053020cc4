/*
 * Unique game-context flag with a self event, telling whether play resumed from a pause.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Self)]
public sealed class FromPauseComponent : IComponent
{
    public bool Value;
}
