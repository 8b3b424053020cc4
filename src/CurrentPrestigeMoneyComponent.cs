/*
 * Unique game-state amount that a prestige would pay, announced on change and on removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState, Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class CurrentPrestigeMoneyComponent : IComponent
{
    public ClampedDouble value;
}
