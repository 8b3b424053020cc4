/*
 * Input-context component carrying a double value and a ClampedDouble cost.
 */
using Entitas;

[Input]
public sealed class TimeWarpBuyInputComponent : IComponent
{
    public double value;
    public ClampedDouble cost;
}
