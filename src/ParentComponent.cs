/*
 * Holds the view that serves as this entity's parent.
 */
using Entitas;

public sealed class ParentComponent : IComponent
{
    public IView value;
}
