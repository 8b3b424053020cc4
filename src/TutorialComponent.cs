/*
 * Unique tutorial type; adding, replacing or removing it raises self events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;


[Unique]
[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class TutorialComponent : IComponent
{
    public TutorialType TutorialType;
}
