/*
 * Request to animate a currency reward from a start point to a target; Any listeners are notified
 * when it is added, and the entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Event(EventTarget.Any, EventType.Added)]
[Cleanup(CleanupMode.DestroyEntity)]
public sealed class SpawnCurrencyRewardComponent : IComponent
{
    public CurrencyType Type;
    public ClampedDouble Amount;
    public Vector3 StartPosition;
    public Transform End;
}
