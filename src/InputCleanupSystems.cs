/// <summary>
/// Bundles the input cleanup systems so they run together, in the order they are added: the
/// ShowSpecialOfferPanel destroyer first, then DestroyDestroyedInputSystem.
/// </summary>
public sealed class InputCleanupSystems : Feature {

    public InputCleanupSystems(Contexts contexts) {
        Add(new DestroyShowSpecialOfferPanelInputSystem(contexts));
        Add(new DestroyDestroyedInputSystem(contexts));
    }
}
