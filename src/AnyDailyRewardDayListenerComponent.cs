/// <summary>
/// List of IAnyDailyRewardDayListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyDailyRewardDayListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDailyRewardDayListener> value;
}
