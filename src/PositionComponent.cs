/*
 * An Entitas component holding an entity's 2D position; EventTarget.Self generates listeners that
 * hear only changes on the same entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Event(EventTarget.Self)]
public sealed class PositionComponent : IComponent
{
    public Vector2 Value;
}
