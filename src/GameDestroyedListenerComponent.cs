/// <summary>
/// Listener list that GameDestroyedEventSystem calls when the entity is destroyed.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class GameDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameDestroyedListener> value;
}
