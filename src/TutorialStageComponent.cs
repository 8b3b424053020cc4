/*
 * Unique integer tutorial stage; changes raise an event to any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


[Unique]
[Event(EventTarget.Any)]
public sealed class TutorialStageComponent : IComponent
{
    public int Value;
}
