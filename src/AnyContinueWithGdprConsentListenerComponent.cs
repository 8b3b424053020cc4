/// <summary>
/// List of IAnyContinueWithGdprConsentListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyContinueWithGdprConsentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> value;
}
