/// <summary>
/// Marks component classes as belonging to the context named GameState.
/// </summary>
public sealed class GameStateAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public GameStateAttribute() : base("GameState") {
    }
}
