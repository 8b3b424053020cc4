/// <summary>
/// Runs six cleanup systems in the order added, with the Destroyed pass last, after the other flag
/// removals and destroy passes have run.
/// </summary>
public sealed class GameCleanupSystems : Feature {

    public GameCleanupSystems(Contexts contexts) {
        Add(new DestroyBoughtProductGameSystem(contexts));
        Add(new RemoveProductionBlockedGameSystem(contexts));
        Add(new DestroyPrestigeResetGameSystem(contexts));
        Add(new DestroySpawnCurrencyRewardGameSystem(contexts));
        Add(new RemoveTierLevelChangedGameSystem(contexts));
        Add(new DestroyDestroyedGameSystem(contexts));
    }
}
