/// <summary>
/// Holds the ITimerRemovedListener instances attached to an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class TimerRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ITimerRemovedListener> value;
}
