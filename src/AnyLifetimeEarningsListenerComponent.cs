/// <summary>
/// List of IAnyLifetimeEarningsListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyLifetimeEarningsListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyLifetimeEarningsListener> value;
}
