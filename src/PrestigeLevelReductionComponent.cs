using Entitas;

public sealed class PrestigeLevelReductionComponent : IComponent
{
    public int Value;
}
