/*
 * Unique current money balance, notifying any listener on change and on removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState]
[Unique]
[Event(EventTarget.Any)]
[Event(EventTarget.Any, EventType.Removed)]
public sealed class MoneyComponent : IComponent
{
    public ClampedDouble value;
}
