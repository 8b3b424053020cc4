/*
 * Unique flag component with Any events raised on add and removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public class ShowingInterstitial : IComponent
{
}
