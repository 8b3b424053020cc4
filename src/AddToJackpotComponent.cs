/// <summary>
/// Entitas component holding an amount; the wheel panel adds it when a premium-currency slot wins.
/// </summary>
public sealed class AddToJackpotComponent : Entitas.IComponent
{
    public ClampedDouble Value;
}
