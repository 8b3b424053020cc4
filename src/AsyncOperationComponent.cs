/*
 * App component holding an in-flight Unity async operation, polled each frame.
 */
using Entitas;
using UnityEngine;

[App]
public sealed class AsyncOperationComponent : IComponent {
    public AsyncOperation value;
}
