/*
 * Unique game-state banked prestige money, announced on change and on removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique,GameState, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class PrestigeMoneyComponent : IComponent
{
    public ClampedDouble value;
}
