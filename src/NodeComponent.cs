/*
 * Node index, unique per entity through a primary index, announced to any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Supyrb;

[Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class NodeComponent : IComponent
{
    [PrimaryEntityIndex]
    public int value;
}
