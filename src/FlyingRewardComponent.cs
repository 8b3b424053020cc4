/*
 * Unique, data-free flag component in the game context; only its presence on an entity matters.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public sealed class FlyingRewardComponent : IComponent
{
}
