/*
 * Input-context request to buy one permanent multiplier: id picks the slot, and cost is the
 * premium money to deduct.
 */
using Entitas;

[Input]
public sealed class PermanentMultiplierBuyInputComponent : IComponent
{
    public int id;
    public ClampedDouble cost;
}
