/// <summary>
/// Feature that runs GameState cleanup, here only the destroyed-entity removal system.
/// </summary>
public sealed class GameStateCleanupSystems : Feature {

    public GameStateCleanupSystems(Contexts contexts) {
            Add(new DestroyDestroyedGameStateSystem(contexts));
    }
}
