/// <summary>
/// Feature that holds and runs one system, InputDestroyedEventSystem.
/// </summary>
public sealed class InputEventSystems : Feature {
    public InputEventSystems(Contexts contexts) {
        Add(new InputDestroyedEventSystem(contexts));
        
    }
}
