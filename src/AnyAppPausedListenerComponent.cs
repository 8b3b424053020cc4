/// <summary>
/// List of IAnyAppPausedListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyAppPausedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAppPausedListener> value;
}
