/*
 * App-context flag without data; only its presence on an entity matters.
 */
using Entitas;

[App]
public sealed class PreloadingComponent : IComponent
{
}
