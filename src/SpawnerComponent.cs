/*
 * A field-less flag component with no attributes, so Entitas generates no events for it.
 */
using Entitas;

public sealed class SpawnerComponent : IComponent { }
