/// <summary>
/// List of IAnyDailyRewardDayRemovedListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyDailyRewardDayRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyDailyRewardDayRemovedListener> value;
}
