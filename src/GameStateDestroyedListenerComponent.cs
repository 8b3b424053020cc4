/// <summary>
/// Holds the listeners notified when a game-state entity is destroyed.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class GameStateDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameStateDestroyedListener> value;
}
