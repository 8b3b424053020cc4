/// <summary>
/// Cleanup pass that destroys every input entity carrying the Destroyed component.
/// </summary>
public sealed class DestroyDestroyedInputSystem : Entitas.ICleanupSystem, Entitas.ISystem
{
    readonly Entitas.IGroup<InputEntity> _group;
    readonly System.Collections.Generic.List<InputEntity> _buffer = new System.Collections.Generic.List<InputEntity>();

    public DestroyDestroyedInputSystem(Contexts contexts)
    {
        _group = contexts.input.GetGroup(InputMatcher.Destroyed);
    }

    public void Cleanup()
    {
        // Copies the matches into the reused buffer first, because destroying an entity removes it
        // from the group being walked.
        foreach (var e in _group.GetEntities(_buffer))
            e.Destroy();
    }
}
