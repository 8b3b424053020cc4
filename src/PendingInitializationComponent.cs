/*
 * App-context marker keyed by an object; the primary index allows one entity per key.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class PendingInitializationComponent : IComponent
{
    [PrimaryEntityIndex]
    public object value;
}
