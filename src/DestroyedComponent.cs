/*
 * Flag marking entities destroyed; a Self event fires and cleanup destroys them.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[
    Game, 
    GameState, 
    Input,
    
    Event(EventTarget.Self, EventType.Added, 9999),
    Cleanup(CleanupMode.DestroyEntity)
]
public sealed class DestroyedComponent : IComponent
{
}
