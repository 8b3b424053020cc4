/// <summary>
/// Holds the ITimerListener instances attached to an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class TimerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ITimerListener> value;
}
