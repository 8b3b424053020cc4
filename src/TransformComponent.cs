/*
 * Links an entity to a Unity Transform, such as a reward target's place in the scene.
 */
using Entitas;
using UnityEngine;

public sealed class TransformComponent : IComponent
{
    public Transform Value;
}
