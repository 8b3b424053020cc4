/// <summary>
/// Holds the listeners notified when an input entity is destroyed.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class InputDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IInputDestroyedListener> value;
}
