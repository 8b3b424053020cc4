/*
 * A flag that the generated Entitas cleanup step removes from every entity on each cleanup pass.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Cleanup(CleanupMode.RemoveComponent)]
public sealed class ProductionBlockedComponent : IComponent { }
