/// <summary>
/// List of IAnyFirstPrestigeListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyFirstPrestigeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyFirstPrestigeListener> value;
}
