/*
 * Input carrying the premium price that AdBoostPremiumSystem subtracts from PremiumMoney.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
public sealed class BoughtWithPremiumMoneyComponent : IComponent
{
    public ClampedDouble Value;
}
