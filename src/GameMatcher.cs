/*
 * Supplies one cached Entitas matcher for each GameEntity component index, plus thin AllOf and
 * AnyOf forwarders for building compound matchers. Each property gets its index from
 * GameComponentsLookup and builds a single-index all-of matcher on its first read. It then gives
 * that matcher the shared componentNames array and stores it in a static field, so every later
 * read returns the same object. The properties share no state with one another; their only common
 * inputs are GameComponentsLookup's index constants and its componentNames array. Whatever that
 * array holds at a property's first read is what its cached matcher keeps. Compound filters are
 * built by passing these single-index matchers to the overloads that take matchers.
 */
using Entitas;

/// <summary>
/// Sealed and holding only static members, so it is used through its type name, as in
/// GameMatcher.Machine. Reading one property never builds or touches the cache of any other.
/// </summary>
public sealed class GameMatcher {

    /// <summary>
    /// Passes raw indices straight to Entitas and, unlike the properties below, attaches no
    /// componentNames. An entity matches only if it has every listed index; for example,
    /// AllOf(GameComponentsLookup.Level, GameComponentsLookup.Cost) needs both components. The
    /// result is an IAllOfMatcher, so AnyOf or NoneOf can be chained onto it.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AllOf(indices);
    }

    /// <summary>
    /// Builds an all-of matcher by combining the indices of the given matchers. The single-index
    /// properties of this class fit as inputs: AllOf(GameMatcher.Machine, GameMatcher.MachineId)
    /// yields one matcher that requires both components on the same entity.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AllOf(matchers);
    }

    /// <summary>
    /// An entity matches when it has at least one of the given indices. The IAnyOfMatcher result
    /// can still be narrowed with NoneOf, but it can no longer gain an all-of requirement.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Takes its indices from the given matchers; AnyOf(GameMatcher.Timer, GameMatcher.Duration)
    /// accepts an entity that carries either component or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Cache for ActiveSpecialOffers. Like every static reference field it starts null, which sends
    /// the first read below into the build branch. It is typed as the interface but is only ever
    /// assigned a Matcher&lt;GameEntity&gt;.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherActiveSpecialOffers;

    /// <summary>
    /// The declared return type is IMatcher rather than IAllOfMatcher, so callers cannot chain
    /// AnyOf or NoneOf onto the result directly. Wrapping it in GameMatcher.AllOf(...) first gives
    /// a chainable matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ActiveSpecialOffers {
        get {
            // Null is the only signal that the matcher has not been built yet. This class never
            // writes null back, so after the first read this branch is skipped for the rest of the
            // process.
            if (_matcherActiveSpecialOffers == null) {
                // The cast is needed because Entitas returns the IAllOfMatcher interface, while
                // componentNames is a member of the concrete Matcher<GameEntity> class. If the
                // returned object were some other implementation, the cast would throw
                // InvalidCastException before anything was cached.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ActiveSpecialOffers);
                // This assigns the array reference rather than a copy, so the matcher and
                // GameComponentsLookup share one names array.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is stored only after the names are set, so any later read gets an
                // object that already carries its names.
                _matcherActiveSpecialOffers = matcher;
            }

            // Every read after the first returns this same instance, so two reads compare equal by
            // reference and no new matcher is allocated per call.
            return _matcherActiveSpecialOffers;
        }
    }

    /// <summary>
    /// Holds the AdBoost matcher once it is built. Because the field is static, one instance serves
    /// every caller in the process.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAdBoost;

    /// <summary>
    /// Example merge: GameMatcher.AllOf(GameMatcher.AdBoost, GameMatcher.Timer) selects entities
    /// carrying both components. It is built from this property's single index plus the Timer
    /// index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdBoost {
        get {
            if (_matcherAdBoost == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdBoost);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdBoost = matcher;
            }

            return _matcherAdBoost;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAddToJackpot;

    /// <summary>
    /// Matches on the presence of the AddToJackpot component alone. The matcher never inspects the
    /// component's fields, so any value stored in it passes equally.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AddToJackpot {
        get {
            if (_matcherAddToJackpot == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AddToJackpot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAddToJackpot = matcher;
            }

            return _matcherAddToJackpot;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAdUpgrade;

    /// <summary>
    /// To select entities that have this component but lack AdUpgradeCooldown, chain from the
    /// forwarder: GameMatcher.AllOf(GameMatcher.AdUpgrade).NoneOf(GameMatcher.AdUpgradeCooldown).
    /// This property's own return type offers no NoneOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdUpgrade {
        get {
            if (_matcherAdUpgrade == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdUpgrade);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdUpgrade = matcher;
            }

            return _matcherAdUpgrade;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAdUpgradeCooldown;

    /// <summary>
    /// Trace: on the first read the field is null, so a matcher over the one index
    /// GameComponentsLookup.AdUpgradeCooldown is built, named and stored. On the second read the
    /// field is non-null, so the stored object comes back unchanged.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdUpgradeCooldown {
        get {
            if (_matcherAdUpgradeCooldown == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdUpgradeCooldown);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdUpgradeCooldown = matcher;
            }

            return _matcherAdUpgradeCooldown;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAdUpgradeExpiration;

    /// <summary>
    /// The index comes only from GameComponentsLookup.AdUpgradeExpiration. Where this property sits
    /// in the class has no bearing on which component it matches.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdUpgradeExpiration {
        get {
            if (_matcherAdUpgradeExpiration == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdUpgradeExpiration);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdUpgradeExpiration = matcher;
            }

            return _matcherAdUpgradeExpiration;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAdUpgradeListener;

    /// <summary>
    /// Listener is just part of the component name here; the matcher checks for this one component
    /// index like any other.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdUpgradeListener {
        get {
            if (_matcherAdUpgradeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdUpgradeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdUpgradeListener = matcher;
            }

            return _matcherAdUpgradeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAdUpgradePurchase;

    /// <summary>
    /// Reading this property leaves every other cache field untouched, because each matcher here is
    /// created lazily on its own first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdUpgradePurchase {
        get {
            if (_matcherAdUpgradePurchase == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdUpgradePurchase);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdUpgradePurchase = matcher;
            }

            return _matcherAdUpgradePurchase;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAdUpgradeRemovedListener;

    /// <summary>
    /// RemovedListener names a separate component with its own index, distinct from
    /// AdUpgradeListener's, so an entity can match one of these two matchers without matching the
    /// other.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AdUpgradeRemovedListener {
        get {
            if (_matcherAdUpgradeRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AdUpgradeRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAdUpgradeRemovedListener = matcher;
            }

            return _matcherAdUpgradeRemovedListener;
        }
    }

    /// <summary>
    /// This field is the only place the built matcher is kept, so the getter below is the single
    /// point where it is created.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherAllMachineMilestoneUnlock;

    /// <summary>
    /// The leading "All" is part of the component name. It does not make this a matcher over
    /// several components: like every other property here, it is AllOf with the one index
    /// GameComponentsLookup.AllMachineMilestoneUnlock.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AllMachineMilestoneUnlock {
        // Getter only: with no setter, callers cannot swap in a different matcher. The one write
        // to the cache field happens inside this accessor.
        get {
            if (_matcherAllMachineMilestoneUnlock == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AllMachineMilestoneUnlock);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAllMachineMilestoneUnlock = matcher;
            }

            return _matcherAllMachineMilestoneUnlock;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAllMachineMilestoneUnlockListener;

    /// <summary>
    /// To require both this component and AllMachineMilestoneUnlock, pass the two properties to
    /// GameMatcher.AllOf. The result holds both indices and matches only entities that carry each
    /// of them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AllMachineMilestoneUnlockListener {
        get {
            if (_matcherAllMachineMilestoneUnlockListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AllMachineMilestoneUnlockListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAllMachineMilestoneUnlockListener = matcher;
            }

            return _matcherAllMachineMilestoneUnlockListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAllMoneyUpgradesCost;

    /// <summary>
    /// An entity matches if it carries the single AllMoneyUpgradesCost component; no other
    /// component is consulted, whatever the name suggests.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AllMoneyUpgradesCost {
        get {
            if (_matcherAllMoneyUpgradesCost == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AllMoneyUpgradesCost);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAllMoneyUpgradesCost = matcher;
            }

            return _matcherAllMoneyUpgradesCost;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAllPrestigeUpgradesCost;

    /// <summary>
    /// AnyOf(GameMatcher.AllMoneyUpgradesCost, GameMatcher.AllPrestigeUpgradesCost) accepts an
    /// entity that carries either cost component. This property on its own demands the prestige
    /// one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AllPrestigeUpgradesCost {
        get {
            if (_matcherAllPrestigeUpgradesCost == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AllPrestigeUpgradesCost);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAllPrestigeUpgradesCost = matcher;
            }

            return _matcherAllPrestigeUpgradesCost;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAllProfitMilestoneId;

    /// <summary>
    /// The returned IMatcher exposes an indices array and Matches but no chaining methods. Going
    /// through GameMatcher.AllOf(GameMatcher.AllProfitMilestoneId) gives access to NoneOf or AnyOf
    /// refinements.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AllProfitMilestoneId {
        get {
            if (_matcherAllProfitMilestoneId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AllProfitMilestoneId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAllProfitMilestoneId = matcher;
            }

            return _matcherAllProfitMilestoneId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAllProfitUpgradeLevel;

    /// <summary>
    /// The built matcher's indices array holds exactly one entry,
    /// GameComponentsLookup.AllProfitUpgradeLevel. That single entry is what lets the
    /// matcher-taking AllOf and AnyOf overloads merge it with others.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AllProfitUpgradeLevel {
        get {
            if (_matcherAllProfitUpgradeLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AllProfitUpgradeLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAllProfitUpgradeLevel = matcher;
            }

            return _matcherAllProfitUpgradeLevel;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyActiveSpecialOffersListener;

    /// <summary>
    /// Any is part of the component name, not the matching mode: the matcher is built with AllOf
    /// and requires this one component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyActiveSpecialOffersListener {
        get {
            if (_matcherAnyActiveSpecialOffersListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyActiveSpecialOffersListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyActiveSpecialOffersListener = matcher;
            }

            return _matcherAnyActiveSpecialOffersListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyActiveSpecialOffersRemovedListener;

    /// <summary>
    /// This index is separate from AnyActiveSpecialOffersListener's.
    /// GameMatcher.AnyOf(GameMatcher.AnyActiveSpecialOffersListener,
    /// GameMatcher.AnyActiveSpecialOffersRemovedListener) is the form that accepts an entity
    /// holding either one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyActiveSpecialOffersRemovedListener {
        get {
            if (_matcherAnyActiveSpecialOffersRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyActiveSpecialOffersRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyActiveSpecialOffersRemovedListener = matcher;
            }

            return _matcherAnyActiveSpecialOffersRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAdBoostListener;

    /// <summary>
    /// Calling Matches(entity) on the returned object gives true exactly when the entity has the
    /// AnyAdBoostListener component, whatever other components it carries.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAdBoostListener {
        get {
            if (_matcherAnyAdBoostListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAdBoostListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAdBoostListener = matcher;
            }

            return _matcherAnyAdBoostListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAdBoostRemovedListener;

    /// <summary>
    /// Because the result is cached, keeping it in a local or in a field of a system costs nothing
    /// extra; reading the property again later yields the same reference.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAdBoostRemovedListener {
        get {
            if (_matcherAnyAdBoostRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAdBoostRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAdBoostRemovedListener = matcher;
            }

            return _matcherAnyAdBoostRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAdUpgradeListener;

    /// <summary>
    /// Despite the Any prefix, no any-of logic applies here: an entity without AnyAdUpgradeListener
    /// fails this matcher even if it has AdUpgradeListener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAdUpgradeListener {
        get {
            if (_matcherAnyAdUpgradeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAdUpgradeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAdUpgradeListener = matcher;
            }

            return _matcherAnyAdUpgradeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAdUpgradeRemovedListener;

    /// <summary>
    /// Example: an entity with both AnyAdUpgradeListener and AnyAdUpgradeRemovedListener matches
    /// this property and the previous one. An entity with only the former matches just the previous
    /// property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAdUpgradeRemovedListener {
        get {
            if (_matcherAnyAdUpgradeRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAdUpgradeRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAdUpgradeRemovedListener = matcher;
            }

            return _matcherAnyAdUpgradeRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAllMoneyUpgradesCostListener;

    /// <summary>
    /// The Any and All prefixes are both literal parts of the component name; neither changes the
    /// one-index all-of matcher built in this getter.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAllMoneyUpgradesCostListener {
        get {
            if (_matcherAnyAllMoneyUpgradesCostListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAllMoneyUpgradesCostListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAllMoneyUpgradesCostListener = matcher;
            }

            return _matcherAnyAllMoneyUpgradesCostListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAllMoneyUpgradesCostRemovedListener;

    /// <summary>
    /// Built independently of AllMoneyUpgradesCost and its other listener matcher. Each has its own
    /// index and cache field, and none shares state with another.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAllMoneyUpgradesCostRemovedListener {
        get {
            if (_matcherAnyAllMoneyUpgradesCostRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAllMoneyUpgradesCostRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAllMoneyUpgradesCostRemovedListener = matcher;
            }

            return _matcherAnyAllMoneyUpgradesCostRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAllPrestigeUpgradesCostListener;

    /// <summary>
    /// To require this listener component and the cost component together, use
    /// GameMatcher.AllOf(GameMatcher.AllPrestigeUpgradesCost,
    /// GameMatcher.AnyAllPrestigeUpgradesCostListener).
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAllPrestigeUpgradesCostListener {
        get {
            if (_matcherAnyAllPrestigeUpgradesCostListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAllPrestigeUpgradesCostListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAllPrestigeUpgradesCostListener = matcher;
            }

            return _matcherAnyAllPrestigeUpgradesCostListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyAllPrestigeUpgradesCostRemovedListener;

    /// <summary>
    /// If GameComponentsLookup.componentNames is still null at this first read, the matcher keeps
    /// that null. The names are assigned once and never refreshed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyAllPrestigeUpgradesCostRemovedListener {
        get {
            if (_matcherAnyAllPrestigeUpgradesCostRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyAllPrestigeUpgradesCostRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyAllPrestigeUpgradesCostRemovedListener = matcher;
            }

            return _matcherAnyAllPrestigeUpgradesCostRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyDailyRewardDayListener;

    /// <summary>
    /// After the first successful read the build branch is not entered again, so the cost of
    /// construction is paid once per process.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyDailyRewardDayListener {
        get {
            if (_matcherAnyDailyRewardDayListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyDailyRewardDayListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyDailyRewardDayListener = matcher;
            }

            return _matcherAnyDailyRewardDayListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyDailyRewardDayRemovedListener;

    /// <summary>
    /// Exclusion example:
    /// GameMatcher.AllOf(GameMatcher.DailyRewardDay).NoneOf(GameMatcher.AnyDailyRewardDayRemovedListener)
    /// selects DailyRewardDay holders that lack this component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyDailyRewardDayRemovedListener {
        get {
            if (_matcherAnyDailyRewardDayRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyDailyRewardDayRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyDailyRewardDayRemovedListener = matcher;
            }

            return _matcherAnyDailyRewardDayRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyFirstPrestigeListener;

    /// <summary>
    /// Being static, this cached matcher is not tied to any one context. It depends only on a
    /// component index, not on any particular set of entities.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyFirstPrestigeListener {
        get {
            if (_matcherAnyFirstPrestigeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyFirstPrestigeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyFirstPrestigeListener = matcher;
            }

            return _matcherAnyFirstPrestigeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyFirstPrestigeRemovedListener;

    /// <summary>
    /// Only adding or removing this component changes whether an entity matches. Replacing the
    /// component's value leaves the result the same.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyFirstPrestigeRemovedListener {
        get {
            if (_matcherAnyFirstPrestigeRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyFirstPrestigeRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyFirstPrestigeRemovedListener = matcher;
            }

            return _matcherAnyFirstPrestigeRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyFortuneWheelRewardListener;

    /// <summary>
    /// No RemovedListener counterpart of this name appears in the class, but the matcher follows
    /// the same build-once, single-index rule.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyFortuneWheelRewardListener {
        get {
            if (_matcherAnyFortuneWheelRewardListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyFortuneWheelRewardListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyFortuneWheelRewardListener = matcher;
            }

            return _matcherAnyFortuneWheelRewardListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyJackpotListener;

    /// <summary>
    /// Because componentNames is attached, the matcher can show the component's name rather than
    /// its bare index when printed, which helps when inspecting groups.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyJackpotListener {
        get {
            if (_matcherAnyJackpotListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyJackpotListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyJackpotListener = matcher;
            }

            return _matcherAnyJackpotListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyLimitedOfferListener;

    /// <summary>
    /// Call sites may read this property before or after any other, in any order, because no
    /// property depends on another having been read first.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyLimitedOfferListener {
        get {
            if (_matcherAnyLimitedOfferListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLimitedOfferListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLimitedOfferListener = matcher;
            }

            return _matcherAnyLimitedOfferListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyLimitedOfferRemovedListener;

    /// <summary>
    /// AnyOf(GameMatcher.AnyLimitedOfferListener, GameMatcher.AnyLimitedOfferRemovedListener)
    /// accepts an entity with either component. This property alone accepts only holders of the
    /// removed-listener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyLimitedOfferRemovedListener {
        get {
            if (_matcherAnyLimitedOfferRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLimitedOfferRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLimitedOfferRemovedListener = matcher;
            }

            return _matcherAnyLimitedOfferRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyMultiplierListener;

    /// <summary>
    /// Its indices match GameMatcher.AllOf(GameComponentsLookup.AnyMultiplierListener), but that
    /// call returns a fresh, unnamed matcher each time, while this property returns one cached,
    /// named matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyMultiplierListener {
        get {
            if (_matcherAnyMultiplierListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyMultiplierListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyMultiplierListener = matcher;
            }

            return _matcherAnyMultiplierListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyNoAdsListener;

    /// <summary>
    /// An entity matches only if it has the component at index
    /// GameComponentsLookup.AnyNoAdsListener. The NoAds component is a separate index and is not
    /// implied.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyNoAdsListener {
        get {
            if (_matcherAnyNoAdsListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyNoAdsListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyNoAdsListener = matcher;
            }

            return _matcherAnyNoAdsListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyNodeListener;

    /// <summary>
    /// The result is returned as IMatcher, so assigning it to an IAllOfMatcher variable needs an
    /// explicit cast, even though AllOf built the object underneath.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyNodeListener {
        get {
            if (_matcherAnyNodeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyNodeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyNodeListener = matcher;
            }

            return _matcherAnyNodeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyNodeRemovedListener;

    /// <summary>
    /// Worked case: entity A has only AnyNodeListener and entity B has only AnyNodeRemovedListener.
    /// This matcher accepts B and rejects A, and AnyNodeListener's matcher does the reverse.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyNodeRemovedListener {
        get {
            if (_matcherAnyNodeRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyNodeRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyNodeRemovedListener = matcher;
            }

            return _matcherAnyNodeRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyOpenShopListener;

    /// <summary>
    /// GameMatcher.AnyOpenShopListener == GameMatcher.AnyOpenShopListener is true even when it is
    /// the very first read. The left read fills the cache, and the right read returns that same
    /// field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyOpenShopListener {
        get {
            if (_matcherAnyOpenShopListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyOpenShopListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyOpenShopListener = matcher;
            }

            return _matcherAnyOpenShopListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyOpenShopTypeListener;

    /// <summary>
    /// OpenShopType and this listener are distinct indices; requiring both takes
    /// GameMatcher.AllOf(GameMatcher.OpenShopType, GameMatcher.AnyOpenShopTypeListener).
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyOpenShopTypeListener {
        get {
            if (_matcherAnyOpenShopTypeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyOpenShopTypeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyOpenShopTypeListener = matcher;
            }

            return _matcherAnyOpenShopTypeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyPrestigeCostListener;

    /// <summary>
    /// The cast on the build line is the only step here that can throw. If it did, the field would
    /// stay null, and the next read would try the build again.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyPrestigeCostListener {
        get {
            if (_matcherAnyPrestigeCostListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPrestigeCostListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPrestigeCostListener = matcher;
            }

            return _matcherAnyPrestigeCostListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyPrestigeInvestorEffectListener;

    /// <summary>
    /// With lazy creation, no matcher is allocated for a component that no code queries; this one
    /// exists only once something reads the property.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyPrestigeInvestorEffectListener {
        get {
            if (_matcherAnyPrestigeInvestorEffectListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPrestigeInvestorEffectListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPrestigeInvestorEffectListener = matcher;
            }

            return _matcherAnyPrestigeInvestorEffectListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyPrestigePanelOpenListener;

    /// <summary>
    /// Selects holders of this listener component alone. Combine it with PrestigePanelOpen through
    /// AllOf or AnyOf when the panel component must also be considered.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyPrestigePanelOpenListener {
        get {
            if (_matcherAnyPrestigePanelOpenListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPrestigePanelOpenListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPrestigePanelOpenListener = matcher;
            }

            return _matcherAnyPrestigePanelOpenListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyPrestigePanelOpenRemovedListener;

    /// <summary>
    /// Its indices array has length one, so an AnyOf over this matcher and one other single-index
    /// matcher yields an any-of set of exactly two indices.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyPrestigePanelOpenRemovedListener {
        get {
            if (_matcherAnyPrestigePanelOpenRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPrestigePanelOpenRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPrestigePanelOpenRemovedListener = matcher;
            }

            return _matcherAnyPrestigePanelOpenRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyPrestigeResetListener;

    /// <summary>
    /// This matcher does not look at PrestigeReset; the two names share a stem but map to different
    /// GameComponentsLookup constants, and so to different matchers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyPrestigeResetListener {
        get {
            if (_matcherAnyPrestigeResetListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPrestigeResetListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPrestigeResetListener = matcher;
            }

            return _matcherAnyPrestigeResetListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyShopDiscountListener;

    /// <summary>
    /// Matches looks only at the entity passed in, so this one cached instance can be used across
    /// many entities and systems without interference.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyShopDiscountListener {
        get {
            if (_matcherAnyShopDiscountListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyShopDiscountListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyShopDiscountListener = matcher;
            }

            return _matcherAnyShopDiscountListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyShopDiscountRemovedListener;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.ShopDiscount).NoneOf(GameMatcher.AnyShopDiscountRemovedListener)
    /// keeps ShopDiscount holders that do not carry this component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyShopDiscountRemovedListener {
        get {
            if (_matcherAnyShopDiscountRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyShopDiscountRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyShopDiscountRemovedListener = matcher;
            }

            return _matcherAnyShopDiscountRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyShowingInterstitialListener;

    /// <summary>
    /// After the first read, each call costs a null test and a field read, so reading the property
    /// in frequently run code adds no allocation.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyShowingInterstitialListener {
        get {
            if (_matcherAnyShowingInterstitialListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyShowingInterstitialListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyShowingInterstitialListener = matcher;
            }

            return _matcherAnyShowingInterstitialListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyShowingInterstitialRemovedListener;

    /// <summary>
    /// ShowingInterstitial, AnyShowingInterstitialListener and this name each have their own index,
    /// so none of these three matchers accepts an entity because it has another one's component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyShowingInterstitialRemovedListener {
        get {
            if (_matcherAnyShowingInterstitialRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyShowingInterstitialRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyShowingInterstitialRemovedListener = matcher;
            }

            return _matcherAnyShowingInterstitialRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnySpawnCurrencyRewardListener;

    /// <summary>
    /// This is a one-index all-of matcher: an entity with SpawnCurrencyReward but without this
    /// listener component is rejected, and an entity with only the listener is accepted.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnySpawnCurrencyRewardListener {
        get {
            if (_matcherAnySpawnCurrencyRewardListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnySpawnCurrencyRewardListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnySpawnCurrencyRewardListener = matcher;
            }

            return _matcherAnySpawnCurrencyRewardListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyTimeWarpOfferListener;

    /// <summary>
    /// componentNames is set on the concrete matcher before it is published to the field, so any
    /// caller that sees the cached object sees it already named.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyTimeWarpOfferListener {
        get {
            if (_matcherAnyTimeWarpOfferListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyTimeWarpOfferListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyTimeWarpOfferListener = matcher;
            }

            return _matcherAnyTimeWarpOfferListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyTimeWarpOfferRemovedListener;

    /// <summary>
    /// AnyOf(GameMatcher.TimeWarpOffer, GameMatcher.AnyTimeWarpOfferRemovedListener) accepts
    /// entities that have either component. NoneOf applied to an AllOf of TimeWarpOffer excludes
    /// the holders of this one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyTimeWarpOfferRemovedListener {
        get {
            if (_matcherAnyTimeWarpOfferRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyTimeWarpOfferRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyTimeWarpOfferRemovedListener = matcher;
            }

            return _matcherAnyTimeWarpOfferRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyTutorialStageListener;

    /// <summary>
    /// The cache lives for the whole process, and no member here clears or rebuilds it, so the
    /// index captured on the first call is the one used from then on.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyTutorialStageListener {
        get {
            if (_matcherAnyTutorialStageListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyTutorialStageListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyTutorialStageListener = matcher;
            }

            return _matcherAnyTutorialStageListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyUpgradesPanelOpenListener;

    /// <summary>
    /// GameComponentsLookup.AnyUpgradesPanelOpenListener alone decides the match; renaming this
    /// property would not change which entities it selects.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyUpgradesPanelOpenListener {
        get {
            if (_matcherAnyUpgradesPanelOpenListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyUpgradesPanelOpenListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyUpgradesPanelOpenListener = matcher;
            }

            return _matcherAnyUpgradesPanelOpenListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyUpgradesPanelOpenRemovedListener;

    /// <summary>
    /// Example: for an entity holding only UpgradesPanelOpen and AnyUpgradesPanelOpenListener, this
    /// matcher returns false, because its single required index is absent.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyUpgradesPanelOpenRemovedListener {
        get {
            if (_matcherAnyUpgradesPanelOpenRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyUpgradesPanelOpenRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyUpgradesPanelOpenRemovedListener = matcher;
            }

            return _matcherAnyUpgradesPanelOpenRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyUpgradesTabListener;

    /// <summary>
    /// Every caller shares this one object, so a change made through it, such as reassigning its
    /// componentNames, would be seen by all of them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyUpgradesTabListener {
        get {
            if (_matcherAnyUpgradesTabListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyUpgradesTabListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyUpgradesTabListener = matcher;
            }

            return _matcherAnyUpgradesTabListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAnyUpgradeTypeListener;

    /// <summary>
    /// This is separate from UpgradeTypeListener, which has no Any prefix; the two names resolve to
    /// different lookup constants and match different components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AnyUpgradeTypeListener {
        get {
            if (_matcherAnyUpgradeTypeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyUpgradeTypeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyUpgradeTypeListener = matcher;
            }

            return _matcherAnyUpgradeTypeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAppCanvas;

    /// <summary>
    /// Passed to a context's GetGroup, this matcher would collect every entity that currently has
    /// the AppCanvas component, and only those.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AppCanvas {
        get {
            if (_matcherAppCanvas == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AppCanvas);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAppCanvas = matcher;
            }

            return _matcherAppCanvas;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAsset;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Asset, GameMatcher.View) requires both components; using AnyOf
    /// instead of AllOf accepts entities that hold at least one of them.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Asset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAudioMuted;

    /// <summary>
    /// Whether an entity has this component is the whole test; the matcher has no notion of any
    /// value stored inside it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AudioMuted {
        get {
            if (_matcherAudioMuted == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AudioMuted);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAudioMuted = matcher;
            }

            return _matcherAudioMuted;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAudioSource;

    /// <summary>
    /// The cache misses once: the first read builds from GameComponentsLookup.AudioSource, and
    /// every later read hits the stored field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AudioSource {
        get {
            if (_matcherAudioSource == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AudioSource);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAudioSource = matcher;
            }

            return _matcherAudioSource;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAutomated;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Machine).NoneOf(GameMatcher.Automated) selects Machine holders
    /// that lack this component; this property alone cannot express that exclusion.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Automated {
        get {
            if (_matcherAutomated == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Automated);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutomated = matcher;
            }

            return _matcherAutomated;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAutomatedListener;

    /// <summary>
    /// This index is distinct from Automated's; requiring both means merging the two single-index
    /// matchers through GameMatcher.AllOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutomatedListener {
        get {
            if (_matcherAutomatedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutomatedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutomatedListener = matcher;
            }

            return _matcherAutomatedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAutomatedRemovedListener;

    /// <summary>
    /// Automated, AutomatedListener and this name each produce their own cached matcher over their
    /// own index, and one entity may match any subset of the three.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutomatedRemovedListener {
        get {
            if (_matcherAutomatedRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutomatedRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutomatedRemovedListener = matcher;
            }

            return _matcherAutomatedRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherAutomationUpgradeId;

    /// <summary>
    /// The returned matcher's indices is a one-element array, so code that iterates over a
    /// matcher's indices sees exactly GameComponentsLookup.AutomationUpgradeId here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> AutomationUpgradeId {
        get {
            if (_matcherAutomationUpgradeId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AutomationUpgradeId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAutomationUpgradeId = matcher;
            }

            return _matcherAutomationUpgradeId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherBeltParent;

    /// <summary>
    /// Built only on demand: if no code ever reads BeltParent, its field stays null and no matcher
    /// object exists for it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BeltParent {
        get {
            if (_matcherBeltParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BeltParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBeltParent = matcher;
            }

            return _matcherBeltParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherBoughtProduct;

    /// <summary>
    /// An entity starts matching when it gains BoughtProduct and stops when the component is
    /// removed; the matcher itself stays the same throughout.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> BoughtProduct {
        get {
            if (_matcherBoughtProduct == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.BoughtProduct);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherBoughtProduct = matcher;
            }

            return _matcherBoughtProduct;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCost;

    /// <summary>
    /// Example merge: GameMatcher.AllOf(GameMatcher.Cost, GameMatcher.Level) yields an all-of
    /// matcher over two indices, accepting only entities that have both components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Cost {
        get {
            if (_matcherCost == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Cost);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCost = matcher;
            }

            return _matcherCost;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCostListener;

    /// <summary>
    /// Cost does not imply a match here: an entity with Cost but no CostListener fails this
    /// matcher, since its only required index is CostListener's.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CostListener {
        get {
            if (_matcherCostListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CostListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCostListener = matcher;
            }

            return _matcherCostListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCostReduction;

    /// <summary>
    /// AnyOf(GameMatcher.Cost, GameMatcher.CostReduction) accepts an entity with either component
    /// or both; this property accepts only holders of CostReduction.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CostReduction {
        get {
            if (_matcherCostReduction == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CostReduction);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCostReduction = matcher;
            }

            return _matcherCostReduction;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCostReductionUpgradeId;

    /// <summary>
    /// The cache field is written once, on the first read, and only read after that; there is no
    /// reset path in this class.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CostReductionUpgradeId {
        get {
            if (_matcherCostReductionUpgradeId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CostReductionUpgradeId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCostReductionUpgradeId = matcher;
            }

            return _matcherCostReductionUpgradeId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCurrencyReward;

    /// <summary>
    /// The cast result is stored as IMatcher, but the object remains a Matcher&lt;GameEntity&gt;,
    /// so a caller can cast back if it needs the concrete members.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrencyReward {
        get {
            if (_matcherCurrencyReward == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrencyReward);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrencyReward = matcher;
            }

            return _matcherCurrencyReward;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCurrencyRewardTarget;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.CurrencyReward, GameMatcher.CurrencyRewardTarget) requires
    /// both components; this property alone ignores whether CurrencyReward is present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrencyRewardTarget {
        get {
            if (_matcherCurrencyRewardTarget == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrencyRewardTarget);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrencyRewardTarget = matcher;
            }

            return _matcherCurrencyRewardTarget;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCurrencyType;

    /// <summary>
    /// Its index comes solely from GameComponentsLookup.CurrencyType; the other currency-named
    /// matchers play no part in building it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrencyType {
        get {
            if (_matcherCurrencyType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrencyType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrencyType = matcher;
            }

            return _matcherCurrencyType;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCurrentNode;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.CurrentNode).NoneOf(GameMatcher.NextNode) picks entities that
    /// have CurrentNode but not NextNode, which are separate indices.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrentNode {
        get {
            if (_matcherCurrentNode == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrentNode);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrentNode = matcher;
            }

            return _matcherCurrentNode;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherCurrentNodeListener;

    /// <summary>
    /// Requires only the listener component, so an entity with CurrentNodeListener matches even
    /// when CurrentNode is absent.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> CurrentNodeListener {
        get {
            if (_matcherCurrentNodeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrentNodeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrentNodeListener = matcher;
            }

            return _matcherCurrentNodeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDailyRewardDay;

    /// <summary>
    /// When this matcher is used as a key, for example in a context's GetGroup, each read of the
    /// property passes the same cached instance.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DailyRewardDay {
        get {
            if (_matcherDailyRewardDay == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DailyRewardDay);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDailyRewardDay = matcher;
            }

            return _matcherDailyRewardDay;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDestroyed;

    /// <summary>
    /// This matcher is the Destroyed index alone;
    /// GameMatcher.AllOf(GameMatcher.View).NoneOf(GameMatcher.Destroyed) shows how to exclude its
    /// holders from another selection.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Destroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDuration;

    /// <summary>
    /// The index is captured into the matcher at build time, so the stored object keeps using the
    /// index that GameComponentsLookup.Duration gave on the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Duration {
        get {
            if (_matcherDuration == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Duration);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDuration = matcher;
            }

            return _matcherDuration;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDurationListener;

    /// <summary>
    /// AnyOf(GameMatcher.Duration, GameMatcher.DurationListener) accepts entities holding either
    /// component; this property alone needs the listener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DurationListener {
        get {
            if (_matcherDurationListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DurationListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDurationListener = matcher;
            }

            return _matcherDurationListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFeatureButton;

    /// <summary>
    /// Takes no input and has no effect beyond filling its own cache field on the first read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FeatureButton {
        get {
            if (_matcherFeatureButton == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FeatureButton);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFeatureButton = matcher;
            }

            return _matcherFeatureButton;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFirstPrestige;

    /// <summary>
    /// Distinct from AnyFirstPrestigeListener and AnyFirstPrestigeRemovedListener, so an entity
    /// with either listener does not satisfy this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FirstPrestige {
        get {
            if (_matcherFirstPrestige == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FirstPrestige);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFirstPrestige = matcher;
            }

            return _matcherFirstPrestige;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFlyingReward;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.FlyingReward, GameMatcher.FlyingRewardTimer) narrows the
    /// selection to entities holding both; this property accepts every FlyingReward holder.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FlyingReward {
        get {
            if (_matcherFlyingReward == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FlyingReward);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFlyingReward = matcher;
            }

            return _matcherFlyingReward;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFlyingRewardParent;

    /// <summary>
    /// Parent in the name is just part of an ordinary component index; the matcher expresses no
    /// hierarchy, only whether that component is present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FlyingRewardParent {
        get {
            if (_matcherFlyingRewardParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FlyingRewardParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFlyingRewardParent = matcher;
            }

            return _matcherFlyingRewardParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFlyingRewardTimer;

    /// <summary>
    /// This index is separate from Timer's, so an entity that has only the Timer component is
    /// rejected here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FlyingRewardTimer {
        get {
            if (_matcherFlyingRewardTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FlyingRewardTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFlyingRewardTimer = matcher;
            }

            return _matcherFlyingRewardTimer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFlyingRewardType;

    /// <summary>
    /// Each FlyingReward-named matcher is cached on its own, so reading this one leaves the others'
    /// fields null until they are read.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FlyingRewardType {
        get {
            if (_matcherFlyingRewardType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FlyingRewardType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFlyingRewardType = matcher;
            }

            return _matcherFlyingRewardType;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFortuneWheelReward;

    /// <summary>
    /// The returned object supports Matches(entity): GameMatcher.FortuneWheelReward.Matches(e) is
    /// true exactly when e has this component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FortuneWheelReward {
        get {
            if (_matcherFortuneWheelReward == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FortuneWheelReward);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFortuneWheelReward = matcher;
            }

            return _matcherFortuneWheelReward;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFromPause;

    /// <summary>
    /// If elements of GameComponentsLookup.componentNames change later, this matcher sees the
    /// change, since it holds the same array reference rather than a copy.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FromPause {
        get {
            if (_matcherFromPause == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FromPause);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFromPause = matcher;
            }

            return _matcherFromPause;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherFromPauseListener;

    /// <summary>
    /// Requires only FromPauseListener; pairing it with FromPause through GameMatcher.AllOf demands
    /// both components on the same entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> FromPauseListener {
        get {
            if (_matcherFromPauseListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FromPauseListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFromPauseListener = matcher;
            }

            return _matcherFromPauseListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherGameDestroyedListener;

    /// <summary>
    /// No index links this to Destroyed: each name maps to its own lookup constant, so neither
    /// matcher accepts holders of the other's component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GameDestroyedListener {
        get {
            if (_matcherGameDestroyedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameDestroyedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameDestroyedListener = matcher;
            }

            return _matcherGameDestroyedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherGlobalMultiplier;

    /// <summary>
    /// Multiplier and GlobalMultiplier are separate indices, so an AnyOf over both accepts an
    /// entity that holds either one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> GlobalMultiplier {
        get {
            if (_matcherGlobalMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GlobalMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGlobalMultiplier = matcher;
            }

            return _matcherGlobalMultiplier;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherId;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Machine, GameMatcher.Id) requires both components on the same
    /// entity; this property by itself accepts any entity that carries Id.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Id {
        get {
            if (_matcherId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Id);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherIdleCash;

    /// <summary>
    /// Trace: the first read changes the field from null to a matcher. On the second read the null
    /// test fails, and the same matcher comes back without GameComponentsLookup being read again.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IdleCash {
        get {
            if (_matcherIdleCash == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IdleCash);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIdleCash = matcher;
            }

            return _matcherIdleCash;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherIdleCashListener;

    /// <summary>
    /// Has no effect on IdleCash: a matcher over the listener index accepts listener holders
    /// whether or not they also carry IdleCash.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IdleCashListener {
        get {
            if (_matcherIdleCashListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IdleCashListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIdleCashListener = matcher;
            }

            return _matcherIdleCashListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherIdleTime;

    /// <summary>
    /// AnyOf(GameMatcher.IdleTime, GameMatcher.IdleCash) accepts entities with either component;
    /// this property on its own checks IdleTime only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IdleTime {
        get {
            if (_matcherIdleTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IdleTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIdleTime = matcher;
            }

            return _matcherIdleTime;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherIdleTimeListener;

    /// <summary>
    /// Is a single-index all-of matcher, so its indices array has exactly one element,
    /// GameComponentsLookup.IdleTimeListener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> IdleTimeListener {
        get {
            if (_matcherIdleTimeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.IdleTimeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherIdleTimeListener = matcher;
            }

            return _matcherIdleTimeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherInterstitialCounter;

    /// <summary>
    /// Reading this property changes no entity; it only returns, and on the first read creates, a
    /// description of which component to look for.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InterstitialCounter {
        get {
            if (_matcherInterstitialCounter == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InterstitialCounter);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInterstitialCounter = matcher;
            }

            return _matcherInterstitialCounter;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherInterstitialOnClose;

    /// <summary>
    /// The matcher shares the names array with GameComponentsLookup but owns its own index list,
    /// which holds the single InterstitialOnClose entry.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> InterstitialOnClose {
        get {
            if (_matcherInterstitialOnClose == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.InterstitialOnClose);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherInterstitialOnClose = matcher;
            }

            return _matcherInterstitialOnClose;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherItem;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Item).NoneOf(GameMatcher.ItemReadyForSale) selects Item
    /// holders that have not gained ItemReadyForSale.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Item {
        get {
            if (_matcherItem == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Item);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherItem = matcher;
            }

            return _matcherItem;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherItemListener;

    /// <summary>
    /// Separate from Item: an entity with only Item fails here, and an entity with only
    /// ItemListener passes.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ItemListener {
        get {
            if (_matcherItemListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ItemListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherItemListener = matcher;
            }

            return _matcherItemListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherItemReadyForSale;

    /// <summary>
    /// Example merge: AllOf(GameMatcher.Item, GameMatcher.ItemReadyForSale) keeps entities that
    /// have both; this property alone ignores Item.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ItemReadyForSale {
        get {
            if (_matcherItemReadyForSale == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ItemReadyForSale);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherItemReadyForSale = matcher;
            }

            return _matcherItemReadyForSale;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherItemReadyForSaleListener;

    /// <summary>
    /// The cached object is the one every reader gets, so comparing two reads of
    /// ItemReadyForSaleListener by reference always gives true.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ItemReadyForSaleListener {
        get {
            if (_matcherItemReadyForSaleListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ItemReadyForSaleListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherItemReadyForSaleListener = matcher;
            }

            return _matcherItemReadyForSaleListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherJackpot;

    /// <summary>
    /// Two names, two indices: Jackpot and AnyJackpotListener each have their own matcher, and
    /// holding one component does not satisfy the other's.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Jackpot {
        get {
            if (_matcherJackpot == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Jackpot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherJackpot = matcher;
            }

            return _matcherJackpot;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherLevel;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Level, GameMatcher.Upgradable) requires both;
    /// GameMatcher.AnyOf with the same arguments accepts entities that have at least one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Level {
        get {
            if (_matcherLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Level);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevel = matcher;
            }

            return _matcherLevel;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherLevelListener;

    /// <summary>
    /// Requires the LevelListener index only; whether the entity also carries Level does not affect
    /// the result.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelListener {
        get {
            if (_matcherLevelListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelListener = matcher;
            }

            return _matcherLevelListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherLevelsForUpgrade;

    /// <summary>
    /// Plural in name, single in effect: the matcher holds one index,
    /// GameComponentsLookup.LevelsForUpgrade, and matches on that component alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelsForUpgrade {
        get {
            if (_matcherLevelsForUpgrade == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelsForUpgrade);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelsForUpgrade = matcher;
            }

            return _matcherLevelsForUpgrade;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherLevelsForUpgradeListener;

    /// <summary>
    /// Its own cache field is filled on the first read; LevelsForUpgrade's matcher is neither built
    /// nor touched by reading this one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LevelsForUpgradeListener {
        get {
            if (_matcherLevelsForUpgradeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelsForUpgradeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelsForUpgradeListener = matcher;
            }

            return _matcherLevelsForUpgradeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherLimitedOffer;

    /// <summary>
    /// AnyOf(GameMatcher.LimitedOffer, GameMatcher.TimeWarpOffer) accepts entities that have either
    /// component; this property checks LimitedOffer only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> LimitedOffer {
        get {
            if (_matcherLimitedOffer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LimitedOffer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLimitedOffer = matcher;
            }

            return _matcherLimitedOffer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachine;

    /// <summary>
    /// The Machine matcher is a single-index all-of. Combining it with MachineLocked through
    /// NoneOf, as in GameMatcher.AllOf(GameMatcher.Machine).NoneOf(GameMatcher.MachineLocked),
    /// excludes the locked holders.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Machine {
        get {
            if (_matcherMachine == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Machine);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachine = matcher;
            }

            return _matcherMachine;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineId;

    /// <summary>
    /// Distinct from Id: MachineId has its own lookup constant, so an entity carrying only Id fails
    /// this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineId {
        get {
            if (_matcherMachineId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineId = matcher;
            }

            return _matcherMachineId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineItemType;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Machine, GameMatcher.MachineItemType) requires both; this
    /// property alone accepts any entity that holds MachineItemType.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineItemType {
        get {
            if (_matcherMachineItemType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineItemType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineItemType = matcher;
            }

            return _matcherMachineItemType;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineItemTypeListener;

    /// <summary>
    /// Reading this after MachineItemType returns a different object over a different index; the
    /// two caches never share a matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineItemTypeListener {
        get {
            if (_matcherMachineItemTypeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineItemTypeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineItemTypeListener = matcher;
            }

            return _matcherMachineItemTypeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineListener;

    /// <summary>
    /// A matcher over the MachineListener index alone; an entity with Machine but without this
    /// component is rejected.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineListener {
        get {
            if (_matcherMachineListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineListener = matcher;
            }

            return _matcherMachineListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineLocked;

    /// <summary>
    /// Presence test only: an entity counts as matching while MachineLocked is attached, and stops
    /// matching once the component is removed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineLocked {
        get {
            if (_matcherMachineLocked == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineLocked);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineLocked = matcher;
            }

            return _matcherMachineLocked;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineLockedListener;

    /// <summary>
    /// AnyOf(GameMatcher.MachineLocked, GameMatcher.MachineLockedListener) accepts holders of
    /// either; this property needs the listener component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineLockedListener {
        get {
            if (_matcherMachineLockedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineLockedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineLockedListener = matcher;
            }

            return _matcherMachineLockedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineParent;

    /// <summary>
    /// Parent in the name is part of the component name; the matcher does not follow any parent
    /// link and looks only for MachineParent on the entity itself.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineParent {
        get {
            if (_matcherMachineParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineParent = matcher;
            }

            return _matcherMachineParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineProgress;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Machine, GameMatcher.MachineProgress) keeps entities carrying
    /// both components; this property accepts MachineProgress holders regardless of Machine.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineProgress {
        get {
            if (_matcherMachineProgress == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineProgress);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineProgress = matcher;
            }

            return _matcherMachineProgress;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachinesInitialized;

    /// <summary>
    /// Lazily built like the rest; until code first reads MachinesInitialized, its cache field
    /// holds null and no object exists for it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachinesInitialized {
        get {
            if (_matcherMachinesInitialized == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachinesInitialized);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachinesInitialized = matcher;
            }

            return _matcherMachinesInitialized;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMachineTierLevelChanged;

    /// <summary>
    /// Distinct from TierLevelChanged: each has its own lookup constant, so an entity carrying only
    /// TierLevelChanged fails this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MachineTierLevelChanged {
        get {
            if (_matcherMachineTierLevelChanged == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MachineTierLevelChanged);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMachineTierLevelChanged = matcher;
            }

            return _matcherMachineTierLevelChanged;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherManagerParent;

    /// <summary>
    /// Its indices array is one element long, so this property can be passed to the matcher-taking
    /// AllOf or AnyOf overload next to any other property here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ManagerParent {
        get {
            if (_matcherManagerParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ManagerParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherManagerParent = matcher;
            }

            return _matcherManagerParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMarkLevel;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.MarkLevel, GameMatcher.Level) requires both components; this
    /// property alone requires only MarkLevel.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MarkLevel {
        get {
            if (_matcherMarkLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MarkLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMarkLevel = matcher;
            }

            return _matcherMarkLevel;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMarkLevelListener;

    /// <summary>
    /// Requires MarkLevelListener only; the entity may or may not also have MarkLevel.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MarkLevelListener {
        get {
            if (_matcherMarkLevelListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MarkLevelListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMarkLevelListener = matcher;
            }

            return _matcherMarkLevelListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMaxed;

    /// <summary>
    /// NoneOf use: GameMatcher.AllOf(GameMatcher.Upgradable).NoneOf(GameMatcher.Maxed) selects
    /// Upgradable holders that do not carry Maxed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Maxed {
        get {
            if (_matcherMaxed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Maxed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMaxed = matcher;
            }

            return _matcherMaxed;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMaxedListener;

    /// <summary>
    /// Listener and base component are separate indices here, so Maxed's matcher and this one can
    /// disagree about the same entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MaxedListener {
        get {
            if (_matcherMaxedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MaxedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMaxedListener = matcher;
            }

            return _matcherMaxedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMilestoneUnlocksParent;

    /// <summary>
    /// The cached object is created once with the MilestoneUnlocksParent index and a names
    /// reference, and is not altered by this class after that.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MilestoneUnlocksParent {
        get {
            if (_matcherMilestoneUnlocksParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MilestoneUnlocksParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMilestoneUnlocksParent = matcher;
            }

            return _matcherMilestoneUnlocksParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMultipleUpgrade;

    /// <summary>
    /// AnyOf(GameMatcher.MultipleUpgrade, GameMatcher.SpamMachineUpgrade) accepts holders of
    /// either; this property checks only MultipleUpgrade.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MultipleUpgrade {
        get {
            if (_matcherMultipleUpgrade == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MultipleUpgrade);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMultipleUpgrade = matcher;
            }

            return _matcherMultipleUpgrade;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMultipleUpgradeListener;

    /// <summary>
    /// Each read after the first returns the stored matcher, so no entity state is consulted until
    /// a caller actually calls Matches or builds a group with it.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MultipleUpgradeListener {
        get {
            if (_matcherMultipleUpgradeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MultipleUpgradeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMultipleUpgradeListener = matcher;
            }

            return _matcherMultipleUpgradeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMultiplier;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Multiplier, GameMatcher.MultiplierLevel) requires both; this
    /// property alone accepts any Multiplier holder.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Multiplier {
        get {
            if (_matcherMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Multiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMultiplier = matcher;
            }

            return _matcherMultiplier;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMultiplierLevel;

    /// <summary>
    /// Separate from Multiplier and AnyMultiplierListener; its index comes only from
    /// GameComponentsLookup.MultiplierLevel.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MultiplierLevel {
        get {
            if (_matcherMultiplierLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MultiplierLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMultiplierLevel = matcher;
            }

            return _matcherMultiplierLevel;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMultiplierLevelListener;

    /// <summary>
    /// Accepts MultiplierLevelListener holders whether or not they also hold MultiplierLevel,
    /// because only one index is required.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MultiplierLevelListener {
        get {
            if (_matcherMultiplierLevelListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MultiplierLevelListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMultiplierLevelListener = matcher;
            }

            return _matcherMultiplierLevelListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherMultiplierUpgradeId;

    /// <summary>
    /// The UpgradeId-named properties each get their own lookup constant, so this matcher accepts
    /// only holders of MultiplierUpgradeId itself.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> MultiplierUpgradeId {
        get {
            if (_matcherMultiplierUpgradeId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MultiplierUpgradeId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMultiplierUpgradeId = matcher;
            }

            return _matcherMultiplierUpgradeId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherNextNode;

    /// <summary>
    /// NextNode and CurrentNode are separate indices, so AnyOf over the two accepts entities that
    /// have either.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> NextNode {
        get {
            if (_matcherNextNode == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.NextNode);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherNextNode = matcher;
            }

            return _matcherNextNode;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherNextNodeListener;

    /// <summary>
    /// Only NextNodeListener is required; NextNodeRemovedListener, a different index, has no effect
    /// on the result.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> NextNodeListener {
        get {
            if (_matcherNextNodeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.NextNodeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherNextNodeListener = matcher;
            }

            return _matcherNextNodeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherNextNodeRemovedListener;

    /// <summary>
    /// Worked case: an entity with NextNodeRemovedListener only passes here and fails
    /// NextNodeListener's matcher; with both components it passes both.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> NextNodeRemovedListener {
        get {
            if (_matcherNextNodeRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.NextNodeRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherNextNodeRemovedListener = matcher;
            }

            return _matcherNextNodeRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherNoAds;

    /// <summary>
    /// Independent of AnyNoAdsListener: the two names map to different indices, so each matcher
    /// tests only its own component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> NoAds {
        get {
            if (_matcherNoAds == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.NoAds);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherNoAds = matcher;
            }

            return _matcherNoAds;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherNode;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Node, GameMatcher.CurrentNode) requires both; this property
    /// alone accepts every Node holder.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Node {
        get {
            if (_matcherNode == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Node);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherNode = matcher;
            }

            return _matcherNode;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherObjectPool;

    /// <summary>
    /// A single-index all-of matcher; its cache field is written only inside this getter and only
    /// when that field is null.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ObjectPool {
        get {
            if (_matcherObjectPool == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ObjectPool);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherObjectPool = matcher;
            }

            return _matcherObjectPool;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOpenShop;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.OpenShop).NoneOf(GameMatcher.OpenShopType) selects OpenShop
    /// holders that lack OpenShopType.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OpenShop {
        get {
            if (_matcherOpenShop == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OpenShop);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOpenShop = matcher;
            }

            return _matcherOpenShop;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOpenShopType;

    /// <summary>
    /// Matches holders of OpenShopType regardless of OpenShop, since it requires only this one
    /// index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OpenShopType {
        get {
            if (_matcherOpenShopType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OpenShopType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOpenShopType = matcher;
            }

            return _matcherOpenShopType;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOwnedMoneyAutomationUpgrades;

    /// <summary>
    /// Owned in the name implies nothing about ownership of the matcher: it simply requires the
    /// OwnedMoneyAutomationUpgrades component index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OwnedMoneyAutomationUpgrades {
        get {
            if (_matcherOwnedMoneyAutomationUpgrades == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OwnedMoneyAutomationUpgrades);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOwnedMoneyAutomationUpgrades = matcher;
            }

            return _matcherOwnedMoneyAutomationUpgrades;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOwnedMoneyCostReductionUpgrades;

    /// <summary>
    /// AnyOf over this and OwnedMoneyMultiplierUpgrades accepts entities holding either
    /// owned-upgrade component; this property alone checks the cost-reduction one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OwnedMoneyCostReductionUpgrades {
        get {
            if (_matcherOwnedMoneyCostReductionUpgrades == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OwnedMoneyCostReductionUpgrades);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOwnedMoneyCostReductionUpgrades = matcher;
            }

            return _matcherOwnedMoneyCostReductionUpgrades;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOwnedMoneyMultiplierUpgrades;

    /// <summary>
    /// Its own static field caches it, so reading the other Owned... properties neither creates nor
    /// affects this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OwnedMoneyMultiplierUpgrades {
        get {
            if (_matcherOwnedMoneyMultiplierUpgrades == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OwnedMoneyMultiplierUpgrades);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOwnedMoneyMultiplierUpgrades = matcher;
            }

            return _matcherOwnedMoneyMultiplierUpgrades;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOwnedPrestigeAddedLevelsUpgrades;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.OwnedPrestigeAddedLevelsUpgrades,
    /// GameMatcher.OwnedPrestigeEffectUpgrades) requires both; this property alone needs only the
    /// added-levels component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OwnedPrestigeAddedLevelsUpgrades {
        get {
            if (_matcherOwnedPrestigeAddedLevelsUpgrades == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OwnedPrestigeAddedLevelsUpgrades);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOwnedPrestigeAddedLevelsUpgrades = matcher;
            }

            return _matcherOwnedPrestigeAddedLevelsUpgrades;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOwnedPrestigeEffectUpgrades;

    /// <summary>
    /// The getter reads GameComponentsLookup only while the field is null; after that, its cost
    /// does not depend on the lookup class at all.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OwnedPrestigeEffectUpgrades {
        get {
            if (_matcherOwnedPrestigeEffectUpgrades == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OwnedPrestigeEffectUpgrades);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOwnedPrestigeEffectUpgrades = matcher;
            }

            return _matcherOwnedPrestigeEffectUpgrades;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherOwnedPrestigeMultiplierUpgrades;

    /// <summary>
    /// The Prestige and Money variants of the Owned matchers use different indices, so an entity
    /// holding only OwnedMoneyMultiplierUpgrades fails this one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> OwnedPrestigeMultiplierUpgrades {
        get {
            if (_matcherOwnedPrestigeMultiplierUpgrades == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.OwnedPrestigeMultiplierUpgrades);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherOwnedPrestigeMultiplierUpgrades = matcher;
            }

            return _matcherOwnedPrestigeMultiplierUpgrades;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPanelParent;

    /// <summary>
    /// Parent in the name is part of an ordinary index; the matcher checks only that the entity has
    /// PanelParent.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PanelParent {
        get {
            if (_matcherPanelParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PanelParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPanelParent = matcher;
            }

            return _matcherPanelParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherParent;

    /// <summary>
    /// The short name Parent still maps to exactly one index, GameComponentsLookup.Parent, and does
    /// not match the other Parent-named components such as BeltParent.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Parent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPooled;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.ObjectPool).NoneOf(GameMatcher.Pooled) selects ObjectPool
    /// holders without Pooled; this property selects Pooled holders.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Pooled {
        get {
            if (_matcherPooled == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Pooled);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPooled = matcher;
            }

            return _matcherPooled;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPosition;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Position, GameMatcher.Transform) requires both on the same
    /// entity; this property alone requires only Position.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Position);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPositionListener;

    /// <summary>
    /// Requires PositionListener only, so an entity that has Position but no listener component is
    /// rejected.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PositionListener {
        get {
            if (_matcherPositionListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PositionListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPositionListener = matcher;
            }

            return _matcherPositionListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPremiumCost;

    /// <summary>
    /// Separate from Cost and PrestigeCost: each has its own index, so holding one of those does
    /// not satisfy PremiumCost.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PremiumCost {
        get {
            if (_matcherPremiumCost == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PremiumCost);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPremiumCost = matcher;
            }

            return _matcherPremiumCost;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPremiumCostListener;

    /// <summary>
    /// AnyOf(GameMatcher.PremiumCost, GameMatcher.PremiumCostListener) accepts either; this
    /// property on its own needs the listener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PremiumCostListener {
        get {
            if (_matcherPremiumCostListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PremiumCostListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPremiumCostListener = matcher;
            }

            return _matcherPremiumCostListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPremiumUpgradable;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.PremiumUpgradable).NoneOf(GameMatcher.Maxed) selects
    /// PremiumUpgradable holders without Maxed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PremiumUpgradable {
        get {
            if (_matcherPremiumUpgradable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PremiumUpgradable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPremiumUpgradable = matcher;
            }

            return _matcherPremiumUpgradable;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPremiumUpgradableListener;

    /// <summary>
    /// The listener is a distinct index from PremiumUpgradable, so the two matchers may give
    /// different answers for the same entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PremiumUpgradableListener {
        get {
            if (_matcherPremiumUpgradableListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PremiumUpgradableListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPremiumUpgradableListener = matcher;
            }

            return _matcherPremiumUpgradableListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPremiumUpgrade;

    /// <summary>
    /// PremiumUpgrade and PremiumUpgradable are different components with different indices;
    /// neither matcher accepts an entity on the strength of the other.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PremiumUpgrade {
        get {
            if (_matcherPremiumUpgrade == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PremiumUpgrade);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPremiumUpgrade = matcher;
            }

            return _matcherPremiumUpgrade;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeAdditionalLevelsUpgradeId;

    /// <summary>
    /// Builds over the single index GameComponentsLookup.PrestigeAdditionalLevelsUpgradeId; no
    /// other prestige-named index is included.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeAdditionalLevelsUpgradeId {
        get {
            if (_matcherPrestigeAdditionalLevelsUpgradeId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeAdditionalLevelsUpgradeId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeAdditionalLevelsUpgradeId = matcher;
            }

            return _matcherPrestigeAdditionalLevelsUpgradeId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeCost;

    /// <summary>
    /// AnyOf(GameMatcher.Cost, GameMatcher.PrestigeCost, GameMatcher.PremiumCost) accepts entities
    /// with any of the three; this property requires PrestigeCost alone.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeCost {
        get {
            if (_matcherPrestigeCost == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeCost);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeCost = matcher;
            }

            return _matcherPrestigeCost;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeCostListener;

    /// <summary>
    /// Separate from AnyPrestigeCostListener, whose name differs only by the Any prefix; each maps
    /// to its own lookup constant.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeCostListener {
        get {
            if (_matcherPrestigeCostListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeCostListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeCostListener = matcher;
            }

            return _matcherPrestigeCostListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeEffectUpgradeId;

    /// <summary>
    /// The first read takes the build branch, and every later read skips straight to the return, so
    /// construction runs once per process.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeEffectUpgradeId {
        get {
            if (_matcherPrestigeEffectUpgradeId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeEffectUpgradeId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeEffectUpgradeId = matcher;
            }

            return _matcherPrestigeEffectUpgradeId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeInvestorEffect;

    /// <summary>
    /// Independent of AnyPrestigeInvestorEffectListener: an entity with only that listener fails
    /// this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeInvestorEffect {
        get {
            if (_matcherPrestigeInvestorEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeInvestorEffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeInvestorEffect = matcher;
            }

            return _matcherPrestigeInvestorEffect;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeLevelReduction;

    /// <summary>
    /// A presence-only test on PrestigeLevelReduction; whatever value the component carries plays
    /// no part in matching.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeLevelReduction {
        get {
            if (_matcherPrestigeLevelReduction == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeLevelReduction);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeLevelReduction = matcher;
            }

            return _matcherPrestigeLevelReduction;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigePanelOpen;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.PrestigePanelOpen).NoneOf(GameMatcher.UpgradesPanelOpen)
    /// selects holders of the first that lack the second.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigePanelOpen {
        get {
            if (_matcherPrestigePanelOpen == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigePanelOpen);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigePanelOpen = matcher;
            }

            return _matcherPrestigePanelOpen;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeProfitMultiplier;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.PrestigeProfitMultiplier, GameMatcher.GlobalMultiplier)
    /// requires both; this property accepts any PrestigeProfitMultiplier holder.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeProfitMultiplier {
        get {
            if (_matcherPrestigeProfitMultiplier == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeProfitMultiplier);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeProfitMultiplier = matcher;
            }

            return _matcherPrestigeProfitMultiplier;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeProfitMultiplierUpgradeId;

    /// <summary>
    /// A single-index matcher whose indices array holds only
    /// GameComponentsLookup.PrestigeProfitMultiplierUpgradeId.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeProfitMultiplierUpgradeId {
        get {
            if (_matcherPrestigeProfitMultiplierUpgradeId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeProfitMultiplierUpgradeId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeProfitMultiplierUpgradeId = matcher;
            }

            return _matcherPrestigeProfitMultiplierUpgradeId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeReset;

    /// <summary>
    /// Distinct from AnyPrestigeResetListener; holding that listener alone does not make an entity
    /// match PrestigeReset.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeReset {
        get {
            if (_matcherPrestigeReset == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeReset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeReset = matcher;
            }

            return _matcherPrestigeReset;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeUpgradable;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.PrestigeUpgradable, GameMatcher.Level) requires both; using
    /// AnyOf instead accepts either component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeUpgradable {
        get {
            if (_matcherPrestigeUpgradable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeUpgradable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeUpgradable = matcher;
            }

            return _matcherPrestigeUpgradable;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeUpgradableListener;

    /// <summary>
    /// Requires the listener index alone, so the presence or absence of PrestigeUpgradable does not
    /// change the result.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeUpgradableListener {
        get {
            if (_matcherPrestigeUpgradableListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeUpgradableListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeUpgradableListener = matcher;
            }

            return _matcherPrestigeUpgradableListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeUpgradeId;

    /// <summary>
    /// Like the other UpgradeId matchers, it accepts only holders of its own id component;
    /// PrestigeEffectUpgradeId holders do not pass.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeUpgradeId {
        get {
            if (_matcherPrestigeUpgradeId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeUpgradeId);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeUpgradeId = matcher;
            }

            return _matcherPrestigeUpgradeId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeUpgradesParent;

    /// <summary>
    /// Parent is part of the component name; the matcher tests PrestigeUpgradesParent on the entity
    /// and follows no link to other entities.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeUpgradesParent {
        get {
            if (_matcherPrestigeUpgradesParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeUpgradesParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeUpgradesParent = matcher;
            }

            return _matcherPrestigeUpgradesParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeUpgradeType;

    /// <summary>
    /// AnyOf(GameMatcher.UpgradeType, GameMatcher.PrestigeUpgradeType) accepts entities with either
    /// type component; this property checks the prestige one only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeUpgradeType {
        get {
            if (_matcherPrestigeUpgradeType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeUpgradeType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeUpgradeType = matcher;
            }

            return _matcherPrestigeUpgradeType;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPrestigeUpgradeTypeListener;

    /// <summary>
    /// Its cache field is filled on the first read and kept, separately from PrestigeUpgradeType's
    /// field.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PrestigeUpgradeTypeListener {
        get {
            if (_matcherPrestigeUpgradeTypeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PrestigeUpgradeTypeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPrestigeUpgradeTypeListener = matcher;
            }

            return _matcherPrestigeUpgradeTypeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPreviouslyOpened;

    /// <summary>
    /// A single-index all-of matcher over PreviouslyOpened; an entity matches while that component
    /// is attached and stops once it is removed.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PreviouslyOpened {
        get {
            if (_matcherPreviouslyOpened == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PreviouslyOpened);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPreviouslyOpened = matcher;
            }

            return _matcherPreviouslyOpened;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherProductionBlocked;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Machine).NoneOf(GameMatcher.ProductionBlocked) selects Machine
    /// holders that lack this component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ProductionBlocked {
        get {
            if (_matcherProductionBlocked == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ProductionBlocked);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherProductionBlocked = matcher;
            }

            return _matcherProductionBlocked;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherRateUsPopUp;

    /// <summary>
    /// Requires only RateUsPopUp; no other index is included in this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> RateUsPopUp {
        get {
            if (_matcherRateUsPopUp == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.RateUsPopUp);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherRateUsPopUp = matcher;
            }

            return _matcherRateUsPopUp;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSellBuffer;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Seller, GameMatcher.SellBuffer) requires both on one entity;
    /// this property alone requires SellBuffer.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SellBuffer {
        get {
            if (_matcherSellBuffer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SellBuffer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSellBuffer = matcher;
            }

            return _matcherSellBuffer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSeller;

    /// <summary>
    /// Seller's index is separate from SellerHeadParent's and SellTimer's, so an entity carrying
    /// only one of those does not match here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Seller {
        get {
            if (_matcherSeller == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Seller);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSeller = matcher;
            }

            return _matcherSeller;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSellerHeadParent;

    /// <summary>
    /// Parent in the name is part of the component name; the matcher only tests for the
    /// SellerHeadParent index on the entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SellerHeadParent {
        get {
            if (_matcherSellerHeadParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SellerHeadParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSellerHeadParent = matcher;
            }

            return _matcherSellerHeadParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSellTimer;

    /// <summary>
    /// Distinct from Timer and FlyingRewardTimer: each timer-named component has its own index and
    /// its own cached matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SellTimer {
        get {
            if (_matcherSellTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SellTimer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSellTimer = matcher;
            }

            return _matcherSellTimer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSellValue;

    /// <summary>
    /// AnyOf(GameMatcher.SellValue, GameMatcher.SellValueListener) accepts holders of either; this
    /// property requires SellValue.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SellValue {
        get {
            if (_matcherSellValue == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SellValue);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSellValue = matcher;
            }

            return _matcherSellValue;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSellValueListener;

    /// <summary>
    /// Requires only the listener index, so a SellValue holder without SellValueListener is
    /// rejected.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SellValueListener {
        get {
            if (_matcherSellValueListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SellValueListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSellValueListener = matcher;
            }

            return _matcherSellValueListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherShopDiscount;

    /// <summary>
    /// Separate from AnyShopDiscountListener and AnyShopDiscountRemovedListener; neither listener
    /// component satisfies this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShopDiscount {
        get {
            if (_matcherShopDiscount == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShopDiscount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShopDiscount = matcher;
            }

            return _matcherShopDiscount;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherShowingInterstitial;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.ShowingInterstitial).NoneOf(GameMatcher.NoAds) selects holders
    /// of the first that lack NoAds.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowingInterstitial {
        get {
            if (_matcherShowingInterstitial == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowingInterstitial);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowingInterstitial = matcher;
            }

            return _matcherShowingInterstitial;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherShowPrestigeAnimation;

    /// <summary>
    /// The matcher is fixed after the first read; later reads cannot retarget it to another index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ShowPrestigeAnimation {
        get {
            if (_matcherShowPrestigeAnimation == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowPrestigeAnimation);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowPrestigeAnimation = matcher;
            }

            return _matcherShowPrestigeAnimation;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSoundEffect;

    /// <summary>
    /// A single-index matcher over SoundEffect; AnyOf(GameMatcher.SoundEffect,
    /// GameMatcher.AudioSource) accepts entities that have either component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SoundEffect {
        get {
            if (_matcherSoundEffect == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SoundEffect);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSoundEffect = matcher;
            }

            return _matcherSoundEffect;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpamMachineUpgrade;

    /// <summary>
    /// Checks for SpamMachineUpgrade only and is not merged with MultipleUpgrade or any other
    /// upgrade-named index.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpamMachineUpgrade {
        get {
            if (_matcherSpamMachineUpgrade == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpamMachineUpgrade);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpamMachineUpgrade = matcher;
            }

            return _matcherSpamMachineUpgrade;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpawnCurrencyReward;

    /// <summary>
    /// Distinct from AnySpawnCurrencyRewardListener; an entity holding only that listener fails
    /// here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpawnCurrencyReward {
        get {
            if (_matcherSpawnCurrencyReward == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpawnCurrencyReward);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpawnCurrencyReward = matcher;
            }

            return _matcherSpawnCurrencyReward;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpawner;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Spawner, GameMatcher.Position) requires both; this property
    /// accepts any Spawner holder.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Spawner {
        get {
            if (_matcherSpawner == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Spawner);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpawner = matcher;
            }

            return _matcherSpawner;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherSpecialOfferPanel;

    /// <summary>
    /// Its indices hold the single SpecialOfferPanel entry, and it is cached in its own field apart
    /// from ActiveSpecialOffers.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> SpecialOfferPanel {
        get {
            if (_matcherSpecialOfferPanel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.SpecialOfferPanel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSpecialOfferPanel = matcher;
            }

            return _matcherSpecialOfferPanel;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTierLevelChanged;

    /// <summary>
    /// This property sits above TierLevel in the class, but order has no effect on indices; each
    /// property's index comes from GameComponentsLookup.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TierLevelChanged {
        get {
            if (_matcherTierLevelChanged == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TierLevelChanged);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTierLevelChanged = matcher;
            }

            return _matcherTierLevelChanged;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTierLevel;

    /// <summary>
    /// AllOf(GameMatcher.TierLevel).NoneOf(GameMatcher.TierLevelChanged) selects TierLevel holders
    /// without the changed component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TierLevel {
        get {
            if (_matcherTierLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TierLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTierLevel = matcher;
            }

            return _matcherTierLevel;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTierLevelListener;

    /// <summary>
    /// Requires TierLevelListener only; a TierLevel holder without this listener is rejected.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TierLevelListener {
        get {
            if (_matcherTierLevelListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TierLevelListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTierLevelListener = matcher;
            }

            return _matcherTierLevelListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTierProgress;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.TierProgress, GameMatcher.TierLevel) requires both; this
    /// property alone requires TierProgress.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TierProgress {
        get {
            if (_matcherTierProgress == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TierProgress);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTierProgress = matcher;
            }

            return _matcherTierProgress;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTierProgressListener;

    /// <summary>
    /// Its cache is separate from TierProgress's, so reading this listener matcher never creates
    /// the base one.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TierProgressListener {
        get {
            if (_matcherTierProgressListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TierProgressListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTierProgressListener = matcher;
            }

            return _matcherTierProgressListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTimeInSeconds;

    /// <summary>
    /// Seconds in the name describes nothing the matcher does: it tests only for the TimeInSeconds
    /// component's presence.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TimeInSeconds {
        get {
            if (_matcherTimeInSeconds == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimeInSeconds);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimeInSeconds = matcher;
            }

            return _matcherTimeInSeconds;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTimer;

    /// <summary>
    /// AnyOf(GameMatcher.Timer, GameMatcher.SellTimer, GameMatcher.FlyingRewardTimer) accepts
    /// entities holding any of the three; this property requires Timer only.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Timer {
        get {
            if (_matcherTimer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Timer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimer = matcher;
            }

            return _matcherTimer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTimerListener;

    /// <summary>
    /// Separate from TimerRemovedListener: an entity with only that component fails this matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TimerListener {
        get {
            if (_matcherTimerListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimerListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimerListener = matcher;
            }

            return _matcherTimerListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTimerRemovedListener;

    /// <summary>
    /// Worked case: with Timer and TimerRemovedListener attached, this matcher passes and
    /// TimerListener's fails; attaching TimerListener too makes both pass.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TimerRemovedListener {
        get {
            if (_matcherTimerRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimerRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimerRemovedListener = matcher;
            }

            return _matcherTimerRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTimeWarpOffer;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.TimeWarpOffer, GameMatcher.TimeWarpOfferStartTime) requires
    /// both; this property alone needs only TimeWarpOffer.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TimeWarpOffer {
        get {
            if (_matcherTimeWarpOffer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimeWarpOffer);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimeWarpOffer = matcher;
            }

            return _matcherTimeWarpOffer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTimeWarpOfferStartTime;

    /// <summary>
    /// A single index, GameComponentsLookup.TimeWarpOfferStartTime, is the whole requirement;
    /// TimeWarpOffer need not be present.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TimeWarpOfferStartTime {
        get {
            if (_matcherTimeWarpOfferStartTime == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TimeWarpOfferStartTime);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTimeWarpOfferStartTime = matcher;
            }

            return _matcherTimeWarpOfferStartTime;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTransform;

    /// <summary>
    /// Within this class, Transform names this static property; outside, it is reached as
    /// GameMatcher.Transform and holds a single-index matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Transform {
        get {
            if (_matcherTransform == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Transform);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTransform = matcher;
            }

            return _matcherTransform;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTutorial;

    /// <summary>
    /// AllOf(GameMatcher.Tutorial).NoneOf(GameMatcher.TutorialStage) selects Tutorial holders
    /// without a stage component.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Tutorial {
        get {
            if (_matcherTutorial == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Tutorial);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTutorial = matcher;
            }

            return _matcherTutorial;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTutorialHand;

    /// <summary>
    /// Requires TutorialHand only; Tutorial and its listeners are separate indices and play no part
    /// here.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TutorialHand {
        get {
            if (_matcherTutorialHand == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TutorialHand);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTutorialHand = matcher;
            }

            return _matcherTutorialHand;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTutorialListener;

    /// <summary>
    /// An entity carrying TutorialListener matches regardless of Tutorial, since only the listener
    /// index is required.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TutorialListener {
        get {
            if (_matcherTutorialListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TutorialListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTutorialListener = matcher;
            }

            return _matcherTutorialListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTutorialRemovedListener;

    /// <summary>
    /// Distinct index from TutorialListener, so AnyOf over the two accepts holders of either.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TutorialRemovedListener {
        get {
            if (_matcherTutorialRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TutorialRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTutorialRemovedListener = matcher;
            }

            return _matcherTutorialRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherTutorialStage;

    /// <summary>
    /// Separate from AnyTutorialStageListener: holding that listener alone does not make an entity
    /// match TutorialStage.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> TutorialStage {
        get {
            if (_matcherTutorialStage == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TutorialStage);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTutorialStage = matcher;
            }

            return _matcherTutorialStage;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUnlocked;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Machine).NoneOf(GameMatcher.Unlocked) selects Machine holders
    /// without Unlocked; this property selects holders of Unlocked.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Unlocked {
        get {
            if (_matcherUnlocked == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Unlocked);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUnlocked = matcher;
            }

            return _matcherUnlocked;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUnlockedListener;

    /// <summary>
    /// Requires UnlockedListener alone; Unlocked itself may be present or absent.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UnlockedListener {
        get {
            if (_matcherUnlockedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UnlockedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUnlockedListener = matcher;
            }

            return _matcherUnlockedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUnlockedRemovedListener;

    /// <summary>
    /// Worked case: an entity with UnlockedListener and UnlockedRemovedListener matches both
    /// listener matchers; removing the latter leaves it matching only UnlockedListener's.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UnlockedRemovedListener {
        get {
            if (_matcherUnlockedRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UnlockedRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUnlockedRemovedListener = matcher;
            }

            return _matcherUnlockedRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradable;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.Upgradable, GameMatcher.Cost) requires both; this property
    /// alone accepts any Upgradable holder.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Upgradable {
        get {
            if (_matcherUpgradable == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Upgradable);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradable = matcher;
            }

            return _matcherUpgradable;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradableListener;

    /// <summary>
    /// The listener and base component are separate indices, so this matcher and Upgradable's can
    /// disagree about the same entity.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradableListener {
        get {
            if (_matcherUpgradableListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradableListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradableListener = matcher;
            }

            return _matcherUpgradableListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradeLevel;

    /// <summary>
    /// UpgradeLevel is distinct from Level and AllProfitUpgradeLevel; each has its own lookup
    /// constant and its own cached matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradeLevel {
        get {
            if (_matcherUpgradeLevel == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradeLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradeLevel = matcher;
            }

            return _matcherUpgradeLevel;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradeLevelListener;

    /// <summary>
    /// Requires UpgradeLevelListener only, so an UpgradeLevel holder without the listener is
    /// rejected.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradeLevelListener {
        get {
            if (_matcherUpgradeLevelListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradeLevelListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradeLevelListener = matcher;
            }

            return _matcherUpgradeLevelListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradesPanelOpen;

    /// <summary>
    /// Separate from AnyUpgradesPanelOpenListener; an entity holding only that listener fails this
    /// matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradesPanelOpen {
        get {
            if (_matcherUpgradesPanelOpen == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradesPanelOpen);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradesPanelOpen = matcher;
            }

            return _matcherUpgradesPanelOpen;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradesParent;

    /// <summary>
    /// Parent is part of the component name; the matcher tests only for UpgradesParent on the
    /// entity itself.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradesParent {
        get {
            if (_matcherUpgradesParent == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradesParent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradesParent = matcher;
            }

            return _matcherUpgradesParent;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradesTab;

    /// <summary>
    /// AnyOf(GameMatcher.UpgradesTab, GameMatcher.UpgradeType) accepts holders of either; this
    /// property requires UpgradesTab.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradesTab {
        get {
            if (_matcherUpgradesTab == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradesTab);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradesTab = matcher;
            }

            return _matcherUpgradesTab;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradeType;

    /// <summary>
    /// Distinct from PrestigeUpgradeType and AnyUpgradeTypeListener; the index comes only from
    /// GameComponentsLookup.UpgradeType.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradeType {
        get {
            if (_matcherUpgradeType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradeType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradeType = matcher;
            }

            return _matcherUpgradeType;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherUpgradeTypeListener;

    /// <summary>
    /// Has no Any prefix, unlike AnyUpgradeTypeListener, and maps to a different index; the two
    /// matchers test different components.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> UpgradeTypeListener {
        get {
            if (_matcherUpgradeTypeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UpgradeTypeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUpgradeTypeListener = matcher;
            }

            return _matcherUpgradeTypeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherView;

    /// <summary>
    /// GameMatcher.AllOf(GameMatcher.View).NoneOf(GameMatcher.Destroyed) keeps View holders that
    /// lack Destroyed; this property keeps every View holder.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.View);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherWinJackpot;

    /// <summary>
    /// Separate from Jackpot and AddToJackpot: each jackpot-named component has its own index, so
    /// holding one does not satisfy WinJackpot.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> WinJackpot {
        get {
            if (_matcherWinJackpot == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.WinJackpot);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherWinJackpot = matcher;
            }

            return _matcherWinJackpot;
        }
    }
}
