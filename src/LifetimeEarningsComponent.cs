/*
 * Unique game-state total of earnings, notifying any listener when it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState]
[Unique]
[Event(EventTarget.Any)]
public sealed class LifetimeEarningsComponent : IComponent
{
    public ClampedDouble value;
}
