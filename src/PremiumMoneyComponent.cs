/*
 * Unique game-state premium money balance, announced on change and on removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique,GameState, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class PremiumMoneyComponent : IComponent
{
    public ClampedDouble value;
}
