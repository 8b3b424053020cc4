/*
 * Entitas component holding an IViewConfig value, excluded from code generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[DontGenerate(false)]
public sealed class ViewConfigComponent : IComponent {
    public IViewConfig value;
}
