/// <summary>
/// Static cache of matchers for the GameState context, one per component index, plus shorthands for
/// combining indices or matchers. Each property builds an AllOf matcher for its single index on
/// first read and stores it in its static field, so later reads return the same instance. The
/// context's single-entity lookups and the cleanup system take their groups from these matchers.
/// Each cached matcher also gets the component name table so it can describe itself by name.
/// </summary>
public sealed class GameStateMatcher {

    /// <summary>
    /// Backing fields, one per constant in GameStateComponentsLookup, each null until its property
    /// is first read.
    /// </summary>
    static Entitas.IMatcher<GameStateEntity> _matcherAnyCurrentPrestigeMoneyListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyCurrentPrestigeMoneyRemovedListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyLifetimeEarningsListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyMoneyListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyMoneyRemovedListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyPremiumMoneyListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyPremiumMoneyRemovedListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyPrestigeMoneyListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnyPrestigeMoneyRemovedListener;
    static Entitas.IMatcher<GameStateEntity> _matcherAnySafeAreaListener;
    static Entitas.IMatcher<GameStateEntity> _matcherCurrentPrestigeMoney;
    static Entitas.IMatcher<GameStateEntity> _matcherDestroyed;
    static Entitas.IMatcher<GameStateEntity> _matcherGameStateDestroyedListener;
    static Entitas.IMatcher<GameStateEntity> _matcherHandlingPurchase;
    static Entitas.IMatcher<GameStateEntity> _matcherLifetimeEarnings;
    static Entitas.IMatcher<GameStateEntity> _matcherMoneyAdded;
    static Entitas.IMatcher<GameStateEntity> _matcherMoney;
    static Entitas.IMatcher<GameStateEntity> _matcherPremiumMoney;
    static Entitas.IMatcher<GameStateEntity> _matcherPrestigeMoney;
    static Entitas.IMatcher<GameStateEntity> _matcherSafeArea;
    static Entitas.IMatcher<GameStateEntity> _matcherShowingAd;

    /// <summary>
    /// Matches entities holding index 0. Like every property below, it checks its field, builds the
    /// matcher once, then returns the cached instance.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyCurrentPrestigeMoneyListener {
        get {
            if (_matcherAnyCurrentPrestigeMoneyListener == null) {
                // Casts to the concrete Matcher type because componentNames is assigned on that
                // class, not through the interface that AllOf returns.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyCurrentPrestigeMoneyListener);
                // Shares the lookup's name array so that printing the matcher shows component
                // names rather than bare indices.
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                // Once cached, the null check above fails on later reads and this instance is
                // returned.
                _matcherAnyCurrentPrestigeMoneyListener = matcher;
            }

            // Returns the same object on every read after the first.
            return _matcherAnyCurrentPrestigeMoneyListener;
        }
    }

    /// <summary>
    /// Matches index 1, built with the same lazy pattern.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyCurrentPrestigeMoneyRemovedListener {
        get {
            if (_matcherAnyCurrentPrestigeMoneyRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyCurrentPrestigeMoneyRemovedListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyCurrentPrestigeMoneyRemovedListener = matcher;
            }

            return _matcherAnyCurrentPrestigeMoneyRemovedListener;
        }
    }

    /// <summary>
    /// Matches index 2, AnyLifetimeEarningsListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyLifetimeEarningsListener {
        get {
            if (_matcherAnyLifetimeEarningsListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyLifetimeEarningsListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyLifetimeEarningsListener = matcher;
            }

            return _matcherAnyLifetimeEarningsListener;
        }
    }

    /// <summary>
    /// Matches index 3, AnyMoneyListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyMoneyListener {
        get {
            if (_matcherAnyMoneyListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyMoneyListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyMoneyListener = matcher;
            }

            return _matcherAnyMoneyListener;
        }
    }

    /// <summary>
    /// Matches index 4, AnyMoneyRemovedListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyMoneyRemovedListener {
        get {
            if (_matcherAnyMoneyRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyMoneyRemovedListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyMoneyRemovedListener = matcher;
            }

            return _matcherAnyMoneyRemovedListener;
        }
    }

    /// <summary>
    /// Matches index 5, AnyPremiumMoneyListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyPremiumMoneyListener {
        get {
            if (_matcherAnyPremiumMoneyListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyPremiumMoneyListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyPremiumMoneyListener = matcher;
            }

            return _matcherAnyPremiumMoneyListener;
        }
    }

    /// <summary>
    /// Matches index 6, AnyPremiumMoneyRemovedListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyPremiumMoneyRemovedListener {
        get {
            if (_matcherAnyPremiumMoneyRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyPremiumMoneyRemovedListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyPremiumMoneyRemovedListener = matcher;
            }

            return _matcherAnyPremiumMoneyRemovedListener;
        }
    }

    /// <summary>
    /// Matches index 7, AnyPrestigeMoneyListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyPrestigeMoneyListener {
        get {
            if (_matcherAnyPrestigeMoneyListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyPrestigeMoneyListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyPrestigeMoneyListener = matcher;
            }

            return _matcherAnyPrestigeMoneyListener;
        }
    }

    /// <summary>
    /// Matches index 8, AnyPrestigeMoneyRemovedListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnyPrestigeMoneyRemovedListener {
        get {
            if (_matcherAnyPrestigeMoneyRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnyPrestigeMoneyRemovedListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnyPrestigeMoneyRemovedListener = matcher;
            }

            return _matcherAnyPrestigeMoneyRemovedListener;
        }
    }

    /// <summary>
    /// Matches index 9, AnySafeAreaListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> AnySafeAreaListener {
        get {
            if (_matcherAnySafeAreaListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.AnySafeAreaListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherAnySafeAreaListener = matcher;
            }

            return _matcherAnySafeAreaListener;
        }
    }

    /// <summary>
    /// Matches index 10. The context's currentPrestigeMoneyEntity lookup builds its group from this
    /// matcher and expects at most one match.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> CurrentPrestigeMoney {
        get {
            if (_matcherCurrentPrestigeMoney == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.CurrentPrestigeMoney);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherCurrentPrestigeMoney = matcher;
            }

            return _matcherCurrentPrestigeMoney;
        }
    }

    /// <summary>
    /// Matches index 11. DestroyDestroyedGameStateSystem builds its group from this matcher, so any
    /// entity given Destroyed is destroyed at cleanup.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.Destroyed);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Matches index 12, entities holding GameStateDestroyedListener.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> GameStateDestroyedListener {
        get {
            if (_matcherGameStateDestroyedListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.GameStateDestroyedListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherGameStateDestroyedListener = matcher;
            }

            return _matcherGameStateDestroyedListener;
        }
    }

    /// <summary>
    /// Matches index 13. It backs the isHandlingPurchase flag lookup in the context.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> HandlingPurchase {
        get {
            if (_matcherHandlingPurchase == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.HandlingPurchase);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherHandlingPurchase = matcher;
            }

            return _matcherHandlingPurchase;
        }
    }

    /// <summary>
    /// Matches index 14 and serves the context's lifetimeEarningsEntity lookup.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> LifetimeEarnings {
        get {
            if (_matcherLifetimeEarnings == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.LifetimeEarnings);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherLifetimeEarnings = matcher;
            }

            return _matcherLifetimeEarnings;
        }
    }

    /// <summary>
    /// Matches index 15, MoneyAdded. It is a separate matcher from Money, so an entity holding only
    /// MoneyAdded does not match Money.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> MoneyAdded {
        get {
            if (_matcherMoneyAdded == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.MoneyAdded);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherMoneyAdded = matcher;
            }

            return _matcherMoneyAdded;
        }
    }

    /// <summary>
    /// Matches index 16 and serves moneyEntity, which expects at most one match.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> Money {
        get {
            if (_matcherMoney == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.Money);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherMoney = matcher;
            }

            return _matcherMoney;
        }
    }

    /// <summary>
    /// Matches index 17 and serves premiumMoneyEntity.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> PremiumMoney {
        get {
            if (_matcherPremiumMoney == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.PremiumMoney);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherPremiumMoney = matcher;
            }

            return _matcherPremiumMoney;
        }
    }

    /// <summary>
    /// Matches index 18 and serves prestigeMoneyEntity.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> PrestigeMoney {
        get {
            if (_matcherPrestigeMoney == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.PrestigeMoney);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherPrestigeMoney = matcher;
            }

            return _matcherPrestigeMoney;
        }
    }

    /// <summary>
    /// Matches index 19 and serves safeAreaEntity.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> SafeArea {
        get {
            if (_matcherSafeArea == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.SafeArea);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherSafeArea = matcher;
            }

            return _matcherSafeArea;
        }
    }

    /// <summary>
    /// Matches index 20, the highest index, and serves the isShowingAd flag.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> ShowingAd {
        get {
            if (_matcherShowingAd == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.ShowingAd);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherShowingAd = matcher;
            }

            return _matcherShowingAd;
        }
    }

    /// <summary>
    /// Builds a new AllOf matcher from raw indices on each call, with no caching and no component
    /// names. For example, passing Money and SafeArea matches entities that hold both index 16 and
    /// index 19.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameStateEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers, such as the cached properties above, into one that requires all
    /// of their indices.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateEntity> AllOf(params Entitas.IMatcher<GameStateEntity>[] matchers) {
        return Entitas.Matcher<GameStateEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Builds a new matcher on each call that accepts entities holding at least one of the given
    /// indices.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameStateEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameStateEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher form of AnyOf. For example, AnyOf(Money, PremiumMoney) matches an entity holding
    /// index 16, index 17 or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameStateEntity> AnyOf(params Entitas.IMatcher<GameStateEntity>[] matchers) {
        return Entitas.Matcher<GameStateEntity>.AnyOf(matchers);
    }
}
