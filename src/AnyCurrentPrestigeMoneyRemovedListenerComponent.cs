/// <summary>
/// List of IAnyCurrentPrestigeMoneyRemovedListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyCurrentPrestigeMoneyRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCurrentPrestigeMoneyRemovedListener> value;
}
