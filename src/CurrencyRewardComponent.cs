/*
 * Entity data for a pending reward: which currency and how much of it.
 */
using Entitas;

public sealed class CurrencyRewardComponent : IComponent
{
    public CurrencyType Type;
    public ClampedDouble Amount;
}
