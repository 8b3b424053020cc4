/*
 * Unique app flag with no fields; it only marks a state.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class AsyncLoadingComponent : IComponent
{
}
