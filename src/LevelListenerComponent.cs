/// <summary>
/// Holds the ILevelListener instances attached to an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class LevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILevelListener> value;
}
