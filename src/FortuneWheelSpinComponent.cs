/// <summary>
/// Flag component in the input context; the wheel panel sets it to request a spin.
/// </summary>
[Input]
public sealed class FortuneWheelSpinComponent : Entitas.IComponent
{
}
