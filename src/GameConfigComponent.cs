/*
 * Entitas component holding an IGameConfig value, excluded from code generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class GameConfigComponent : IComponent {
    public IGameConfig value;
}
