/// <summary>
/// Holds, per entity, the IAnyProgressListener objects to be notified.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyProgressListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyProgressListener> value;
}
