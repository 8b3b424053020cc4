/*
 * Unique marker component with no fields; its presence alone singles out the one entity carrying
 * it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class FlyingRewardTimerComponent : IComponent
{
	
}
