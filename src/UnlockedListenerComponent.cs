/// <summary>
/// Holds the IUnlockedListener instances attached to an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class UnlockedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUnlockedListener> value;
}
