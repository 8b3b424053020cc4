/*
 * Data-less flag component; only its presence on an entity matters.
 */
using Entitas;

public sealed class PooledComponent : IComponent
{
}
