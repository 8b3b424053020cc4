/// <summary>
/// List of IAnyFortuneWheelRewardListener objects kept on the listening entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyFortuneWheelRewardListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyFortuneWheelRewardListener> value;
}
