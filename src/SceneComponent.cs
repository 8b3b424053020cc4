/*
 * App-context component holding a Unity Scene value.
 */
using Entitas;
using UnityEngine.SceneManagement;

[App]
public sealed class SceneComponent : IComponent
{
    public Scene value;
}
