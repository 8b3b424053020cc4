/*
 * Entitas component pointing an entity at another entity as its current node.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class CurrentNodeComponent : IComponent
{
    public GameEntity value;
}
