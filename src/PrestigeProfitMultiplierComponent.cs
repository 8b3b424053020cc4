using Entitas;

public sealed class PrestigeProfitMultiplierComponent : IComponent
{
    public double Value;
}
