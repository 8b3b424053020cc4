/*
 * Component whose value field holds the color configuration object.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class colorConfigComponent : IComponent {

    public IColorConfig value;
}
