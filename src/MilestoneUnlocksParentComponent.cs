/*
 * Unique flag marking the single entity whose view parents milestone unlock entries.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class MilestoneUnlocksParentComponent : IComponent { }
