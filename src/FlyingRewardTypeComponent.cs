/*
 * Component holding the flying reward type that the chicken view reads on click.
 */
using Entitas;

public sealed class FlyingRewardTypeComponent : IComponent
{
    public FlyingRewardType Value;
}
