/// <summary>
/// Cleanup pass that destroys every GameState entity carrying the Destroyed component. It copies
/// the group into a reused buffer first, because destroying entities changes the group being
/// iterated.
/// </summary>
public sealed class DestroyDestroyedGameStateSystem : Entitas.ICleanupSystem, Entitas.ISystem
{
    readonly Entitas.IGroup<GameStateEntity> _group;
    readonly System.Collections.Generic.List<GameStateEntity> _buffer = new System.Collections.Generic.List<GameStateEntity>();

    public DestroyDestroyedGameStateSystem(Contexts contexts)
    {
        _group = contexts.gameState.GetGroup(GameStateMatcher.Destroyed);
    }

    public void Cleanup()
    {
        foreach (var e in _group.GetEntities(_buffer))
            e.Destroy();
    }
}
