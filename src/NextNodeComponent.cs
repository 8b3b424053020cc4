/*
 * Per-entity link to another game entity, announced on the entity itself.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Supyrb;

[Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class NextNodeComponent : IComponent
{
    public GameEntity value;
}
