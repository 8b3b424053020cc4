/*
 * Unique app-context holder of the dispatcher that QueueOnMainThreadSystem runs each frame.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class MainThreadDispatcherComponent : IComponent
{
    public DesperateDevs.Threading.Dispatcher value;
}
