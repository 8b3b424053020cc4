/// <summary>
/// Holds, per entity, the IAnySafeAreaListener objects to be notified.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnySafeAreaListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySafeAreaListener> value;
}
