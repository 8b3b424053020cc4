/*
 * A tag component that at most one entity in its context may carry.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class ManagerParentComponent : IComponent { }
