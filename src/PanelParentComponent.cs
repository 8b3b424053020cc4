/*
 * A unique flag; IdleCashSystem parents the idle cash panel under this entity's view.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class PanelParentComponent : IComponent { }
