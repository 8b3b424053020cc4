/// <summary>
/// Marks component classes as belonging to the context named "Game" for Entitas code generation.
/// </summary>
public sealed class GameAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public GameAttribute() : base("Game") {
    }
}
