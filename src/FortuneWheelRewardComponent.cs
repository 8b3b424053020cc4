/*
 * Entitas component holding the winning slot index; its Any event reaches the wheel panel's
 * listener.
 */
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Any)]
public sealed class FortuneWheelRewardComponent : Entitas.IComponent
{
    public int Value;
}
