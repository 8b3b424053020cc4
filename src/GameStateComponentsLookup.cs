/// <summary>
/// Fixed table that maps each GameState component to an integer index, with parallel name and type
/// arrays the context uses to describe its components. Position i of componentNames and of
/// componentTypes must match constant i. Adding, removing or reordering a component therefore means
/// changing all three lists together and updating TotalComponents. The matcher and context classes
/// read these indices to build groups and to size each entity's component slots.
/// </summary>
public static class GameStateComponentsLookup {

    /// <summary>
    /// Indices run from 0 with no gaps. For example, Money is 16, so componentNames[16] is "Money"
    /// and componentTypes[16] is MoneyComponent.
    /// </summary>
    public const int AnyCurrentPrestigeMoneyListener = 0;
    public const int AnyCurrentPrestigeMoneyRemovedListener = 1;
    public const int AnyLifetimeEarningsListener = 2;
    public const int AnyMoneyListener = 3;
    public const int AnyMoneyRemovedListener = 4;
    public const int AnyPremiumMoneyListener = 5;
    public const int AnyPremiumMoneyRemovedListener = 6;
    public const int AnyPrestigeMoneyListener = 7;
    public const int AnyPrestigeMoneyRemovedListener = 8;
    public const int AnySafeAreaListener = 9;
    public const int CurrentPrestigeMoney = 10;
    public const int Destroyed = 11;
    public const int GameStateDestroyedListener = 12;
    public const int HandlingPurchase = 13;
    public const int LifetimeEarnings = 14;
    public const int MoneyAdded = 15;
    public const int Money = 16;
    public const int PremiumMoney = 17;
    public const int PrestigeMoney = 18;
    public const int SafeArea = 19;
    public const int ShowingAd = 20;

    /// <summary>
    /// Equals the number of constants above: 0 through 20 gives 21. The context passes it as the
    /// number of component slots per entity, so every index must stay below it.
    /// </summary>
    public const int TotalComponents = 21;

    /// <summary>
    /// Names in the same order as the indices. The context info and each cached matcher read them
    /// to show a component by name.
    /// </summary>
    public static readonly string[] componentNames = {
        "AnyCurrentPrestigeMoneyListener",
        "AnyCurrentPrestigeMoneyRemovedListener",
        "AnyLifetimeEarningsListener",
        "AnyMoneyListener",
        "AnyMoneyRemovedListener",
        "AnyPremiumMoneyListener",
        "AnyPremiumMoneyRemovedListener",
        "AnyPrestigeMoneyListener",
        "AnyPrestigeMoneyRemovedListener",
        "AnySafeAreaListener",
        "CurrentPrestigeMoney",
        "Destroyed",
        "GameStateDestroyedListener",
        "HandlingPurchase",
        "LifetimeEarnings",
        "MoneyAdded",
        "Money",
        "PremiumMoney",
        "PrestigeMoney",
        "SafeArea",
        "ShowingAd"
    };

    /// <summary>
    /// Component types in index order. A mismatch here would tie an index to the wrong class.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnyCurrentPrestigeMoneyListenerComponent),
        typeof(AnyCurrentPrestigeMoneyRemovedListenerComponent),
        typeof(AnyLifetimeEarningsListenerComponent),
        typeof(AnyMoneyListenerComponent),
        typeof(AnyMoneyRemovedListenerComponent),
        typeof(AnyPremiumMoneyListenerComponent),
        typeof(AnyPremiumMoneyRemovedListenerComponent),
        typeof(AnyPrestigeMoneyListenerComponent),
        typeof(AnyPrestigeMoneyRemovedListenerComponent),
        typeof(AnySafeAreaListenerComponent),
        typeof(CurrentPrestigeMoneyComponent),
        typeof(DestroyedComponent),
        typeof(GameStateDestroyedListenerComponent),
        typeof(HandlingPurchaseComponent),
        typeof(LifetimeEarningsComponent),
        typeof(MoneyAddedComponent),
        typeof(MoneyComponent),
        typeof(PremiumMoneyComponent),
        typeof(PrestigeMoneyComponent),
        typeof(SafeAreaComponent),
        typeof(ShowingAdComponent)
    };
}
