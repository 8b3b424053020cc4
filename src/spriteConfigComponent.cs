/*
 * Component whose value field holds the ISpriteConfig, which ConfigContext.sprite returns.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class spriteConfigComponent : IComponent {

    public ISpriteConfig value;
}
