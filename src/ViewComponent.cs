/*
 * Holds the IView that an entity is displayed through.
 */
using Entitas;

public sealed class ViewComponent : IComponent
{
    public IView value;
}
