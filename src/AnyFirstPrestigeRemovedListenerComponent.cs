/// <summary>
/// List of IAnyFirstPrestigeRemovedListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyFirstPrestigeRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyFirstPrestigeRemovedListener> value;
}
