/// <summary>
/// List of IAnyJackpotListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyJackpotListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyJackpotListener> value;
}
