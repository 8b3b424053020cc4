/*
 * Creates a Dispatcher bound to the given main thread and publishes it as the unique app component
 * during Initialize. Each Execute then runs the actions queued on it.
 */
using System.Threading;
using DesperateDevs.Threading;
using Entitas;
using UnityEngine;

public sealed class QueueOnMainThreadSystem : IInitializeSystem, IExecuteSystem
{
    private readonly Contexts _contexts;
    private readonly Dispatcher _dispatcher;
    
    public QueueOnMainThreadSystem(Contexts contexts, Thread mainThread)
    {
        _contexts = contexts;
        _dispatcher = new Dispatcher(mainThread);
    }
    
    public void Initialize()
    {
        _contexts.app.SetMainThreadDispatcher(_dispatcher);
    }
    
    public void Execute()
    {
        // Queued actions run here, during this system's Execute, on the thread that calls it.
        _dispatcher.Run();
    }
}
