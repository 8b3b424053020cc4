/// <summary>
/// List of IAnyAppPausedRemovedListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyAppPausedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAppPausedRemovedListener> value;
}
