/*
 * Unique app value for rewarded-video availability, raising an Any event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any)]
public sealed class RewardedVideoIsAvailableComponent : IComponent
{
    public bool Value;
}
