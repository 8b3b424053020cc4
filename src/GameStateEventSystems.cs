/// <summary>
/// Bundles another set of event systems into one feature, run in the order added. Each Removed
/// system follows its counterpart directly, and GameStateDestroyedEventSystem is added last, so it
/// runs after all the others.
/// </summary>
public sealed class GameStateEventSystems : Feature {
    public GameStateEventSystems(Contexts contexts) {
        Add(new AnyCurrentPrestigeMoneyEventSystem(contexts));
        Add(new AnyCurrentPrestigeMoneyRemovedEventSystem(contexts));
        Add(new AnyLifetimeEarningsEventSystem(contexts));
        Add(new AnyMoneyEventSystem(contexts));
        Add(new AnyMoneyRemovedEventSystem(contexts));
        Add(new AnyPremiumMoneyEventSystem(contexts));
        Add(new AnyPremiumMoneyRemovedEventSystem(contexts));
        Add(new AnyPrestigeMoneyEventSystem(contexts));
        Add(new AnyPrestigeMoneyRemovedEventSystem(contexts));
        Add(new AnySafeAreaEventSystem(contexts));
        Add(new GameStateDestroyedEventSystem(contexts));
        
    }
}
