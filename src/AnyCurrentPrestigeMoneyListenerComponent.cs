/// <summary>
/// List of IAnyCurrentPrestigeMoneyListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyCurrentPrestigeMoneyListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyCurrentPrestigeMoneyListener> value;
}
