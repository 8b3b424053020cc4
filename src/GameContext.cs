/// <summary>
/// Holds the game-wide singletons of an Entitas context: each block pairs a matcher group with
/// members that find, read, create, replace or destroy the one entity carrying a given component.
/// Valued components get an entity getter, a value getter, a presence test and Set, Replace and
/// Remove methods. Flag components get an entity getter and a bool property whose setter creates or
/// destroys a holder entity. Every lookup goes through GetGroup(...).GetSingleEntity(), so each
/// block works only while at most one entity matches. Set and the flag setters each create a fresh
/// entity, so singletons made here live on separate entities.
/// </summary>
public sealed class GameContext : Entitas.Context<GameEntity> {

    /// <summary>
    /// Passes the component count from GameComponentsLookup, a starting creation index of 0, the
    /// context name with component names and types for diagnostics, a factory giving each entity a
    /// SafeAERC reference counter, and a factory producing GameEntity instances. The total must
    /// match the lookup's component indices, since each entity sizes its component storage from it.
    /// The name "Game" is what the context's ToString returns, so it is the text spliced into each
    /// Set exception below.
    /// </summary>
    public GameContext()
        : base(
            GameComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Game",
                GameComponentsLookup.componentNames,
                GameComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new GameEntity()
        ) {
    }

    /// <summary>
    /// Looks up the matcher's group, which the context caches after the first call, and returns its
    /// only entity. GetSingleEntity yields null when none matches and throws when two or more do,
    /// so a second holder made elsewhere breaks every member of this block.
    /// </summary>
    public GameEntity activeSpecialOffersEntity { get { return GetGroup(GameMatcher.ActiveSpecialOffers).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the entity getter without a null check, so calling it while
    /// hasActiveSpecialOffers is false throws NullReferenceException; test presence first.
    /// </summary>
    public ActiveSpecialOffersComponent activeSpecialOffers { get { return activeSpecialOffersEntity.activeSpecialOffers; } }
    public bool hasActiveSpecialOffers { get { return activeSpecialOffersEntity != null; } }

    /// <summary>
    /// Creates a brand-new entity, adds the component and returns the entity so callers can attach
    /// more. It refuses when a holder already exists, throwing an EntitasException whose second
    /// string is the hint; calling it twice in a row throws on the second call.
    /// </summary>
    public GameEntity SetActiveSpecialOffers(System.Collections.Generic.HashSet<SpecialOffer> newValue) {
        if (hasActiveSpecialOffers) {
            throw new Entitas.EntitasException("Could not set ActiveSpecialOffers!\n" + this + " already has an entity with ActiveSpecialOffersComponent!", "You should check if the context already has a activeSpecialOffersEntity before setting it or use context.ReplaceActiveSpecialOffers().");
        }
        var entity = CreateEntity();
        entity.AddActiveSpecialOffers(newValue);
        return entity;
    }

    /// <summary>
    /// Upsert: with no holder it falls through to SetActiveSpecialOffers, which cannot throw here
    /// because the null check just passed. With a holder it replaces the component in place,
    /// keeping the same entity so groups and reactive collectors see a replacement rather than a
    /// new entity.
    /// </summary>
    public void ReplaceActiveSpecialOffers(System.Collections.Generic.HashSet<SpecialOffer> newValue) {
        var entity = activeSpecialOffersEntity;
        if (entity == null) {
            entity = SetActiveSpecialOffers(newValue);
        } else {
            entity.ReplaceActiveSpecialOffers(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole holder entity rather than removing only the component, so anything else
    /// attached to it goes too. With no holder the getter returns null and this call throws
    /// NullReferenceException.
    /// </summary>
    public void RemoveActiveSpecialOffers() {
        activeSpecialOffersEntity.Destroy();
    }

    /// <summary>
    /// Same single-entity lookup as above, serving the flag property below; it returns null while
    /// the flag is off.
    /// </summary>
    public GameEntity adBoostEntity { get { return GetGroup(GameMatcher.AdBoost).GetSingleEntity(); } }

    /// <summary>
    /// Flag singleton: the value is simply whether a holder entity exists, and no data rides on it.
    /// </summary>
    public bool isAdBoost {
        get { return adBoostEntity != null; }
        // Acts only when the wanted value differs from current presence. Trace: with no holder,
        // isAdBoost = true compares true != false, so a new entity gets the flag; assigning true
        // again compares true != true and does nothing; assigning false then destroys that holder.
        set {
            var entity = adBoostEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAdBoost = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Throws from GetSingleEntity, rather than returning, if two entities carry this flag, so
    /// setting the flag on other entities elsewhere breaks this lookup.
    /// </summary>
    public GameEntity adUpgradeCooldownEntity { get { return GetGroup(GameMatcher.AdUpgradeCooldown).GetSingleEntity(); } }

    public bool isAdUpgradeCooldown {
        get { return adUpgradeCooldownEntity != null; }
        set {
            var entity = adUpgradeCooldownEntity;
            // Clearing destroys the entire holder entity rather than just unsetting the flag, so
            // other components placed on that same entity go with it.
            if (value != (entity != null)) {
                if (value) {
                    // Creates an entity holding only this flag; assigning true while a holder
                    // exists never reaches here, so this setter makes no duplicate.
                    CreateEntity().isAdUpgradeCooldown = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity adUpgradeExpirationEntity { get { return GetGroup(GameMatcher.AdUpgradeExpiration).GetSingleEntity(); } }

    /// <summary>
    /// Each read costs a group lookup and a count check, since nothing caches the answer between
    /// calls; a flag turned on elsewhere shows up on the next read.
    /// </summary>
    public bool isAdUpgradeExpiration {
        get { return adUpgradeExpirationEntity != null; }
        set {
            var entity = adUpgradeExpirationEntity;
            // The guard compares the wanted state with current presence, so false while absent and
            // true while present are both no-ops.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAdUpgradeExpiration = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Returns null until a cost is first stored; the value getter after it assumes one exists.
    /// </summary>
    public GameEntity allMoneyUpgradesCostEntity { get { return GetGroup(GameMatcher.AllMoneyUpgradesCost).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component object that wraps the ClampedDouble, not the number itself.
    /// </summary>
    public AllMoneyUpgradesCostComponent allMoneyUpgradesCost { get { return allMoneyUpgradesCostEntity.allMoneyUpgradesCost; } }
    public bool hasAllMoneyUpgradesCost { get { return allMoneyUpgradesCostEntity != null; } }

    /// <summary>
    /// Only for the first store: a second call throws EntitasException, so code that recomputes the
    /// cost repeatedly belongs on ReplaceAllMoneyUpgradesCost.
    /// </summary>
    public GameEntity SetAllMoneyUpgradesCost(ClampedDouble newValue) {
        if (hasAllMoneyUpgradesCost) {
            throw new Entitas.EntitasException("Could not set AllMoneyUpgradesCost!\n" + this + " already has an entity with AllMoneyUpgradesCostComponent!", "You should check if the context already has a allMoneyUpgradesCostEntity before setting it or use context.ReplaceAllMoneyUpgradesCost().");
        }
        var entity = CreateEntity();
        entity.AddAllMoneyUpgradesCost(newValue);
        return entity;
    }

    /// <summary>
    /// Works whether or not the entity exists yet: the first call creates it through Set, and each
    /// later one overwrites the value on that same entity.
    /// </summary>
    public void ReplaceAllMoneyUpgradesCost(ClampedDouble newValue) {
        var entity = allMoneyUpgradesCostEntity;
        if (entity == null) {
            entity = SetAllMoneyUpgradesCost(newValue);
        } else {
            entity.ReplaceAllMoneyUpgradesCost(newValue);
        }
    }

    /// <summary>
    /// Afterwards hasAllMoneyUpgradesCost is false and allMoneyUpgradesCost throws
    /// NullReferenceException until a new Set, which builds a new entity with a new creation index.
    /// </summary>
    public void RemoveAllMoneyUpgradesCost() {
        allMoneyUpgradesCostEntity.Destroy();
    }

    /// <summary>
    /// Kept on an entity of its own, apart from the money-upgrade cost, because each Set creates a
    /// fresh entity.
    /// </summary>
    public GameEntity allPrestigeUpgradesCostEntity { get { return GetGroup(GameMatcher.AllPrestigeUpgradesCost).GetSingleEntity(); } }
    public AllPrestigeUpgradesCostComponent allPrestigeUpgradesCost { get { return allPrestigeUpgradesCostEntity.allPrestigeUpgradesCost; } }
    public bool hasAllPrestigeUpgradesCost { get { return allPrestigeUpgradesCostEntity != null; } }

    public GameEntity SetAllPrestigeUpgradesCost(ClampedDouble newValue) {
        if (hasAllPrestigeUpgradesCost) {
            throw new Entitas.EntitasException("Could not set AllPrestigeUpgradesCost!\n" + this + " already has an entity with AllPrestigeUpgradesCostComponent!", "You should check if the context already has a allPrestigeUpgradesCostEntity before setting it or use context.ReplaceAllPrestigeUpgradesCost().");
        }
        // Creation and adding are two steps, so groups matching on this component see the entity
        // only once AddAllPrestigeUpgradesCost runs.
        var entity = CreateEntity();
        entity.AddAllPrestigeUpgradesCost(newValue);
        return entity;
    }

    /// <summary>
    /// Nothing compares the new ClampedDouble with the stored one, so replacing with an equal value
    /// still goes through the replace path and its change events.
    /// </summary>
    public void ReplaceAllPrestigeUpgradesCost(ClampedDouble newValue) {
        var entity = allPrestigeUpgradesCostEntity;
        if (entity == null) {
            entity = SetAllPrestigeUpgradesCost(newValue);
        } else {
            entity.ReplaceAllPrestigeUpgradesCost(newValue);
        }
    }

    /// <summary>
    /// Throws NullReferenceException when no holder exists, so guard with
    /// hasAllPrestigeUpgradesCost if removal may run twice.
    /// </summary>
    public void RemoveAllPrestigeUpgradesCost() {
        allPrestigeUpgradesCostEntity.Destroy();
    }

    /// <summary>
    /// Lookup for the stored profit upgrade level; null until Set or Replace first runs.
    /// </summary>
    public GameEntity allProfitUpgradeLevelEntity { get { return GetGroup(GameMatcher.AllProfitUpgradeLevel).GetSingleEntity(); } }
    public AllProfitUpgradeLevelComponent allProfitUpgradeLevel { get { return allProfitUpgradeLevelEntity.allProfitUpgradeLevel; } }
    public bool hasAllProfitUpgradeLevel { get { return allProfitUpgradeLevelEntity != null; } }

    /// <summary>
    /// No range check on the int here; zero and negatives pass straight into the component.
    /// </summary>
    public GameEntity SetAllProfitUpgradeLevel(int newValue) {
        if (hasAllProfitUpgradeLevel) {
            throw new Entitas.EntitasException("Could not set AllProfitUpgradeLevel!\n" + this + " already has an entity with AllProfitUpgradeLevelComponent!", "You should check if the context already has a allProfitUpgradeLevelEntity before setting it or use context.ReplaceAllProfitUpgradeLevel().");
        }
        var entity = CreateEntity();
        entity.AddAllProfitUpgradeLevel(newValue);
        return entity;
    }

    /// <summary>
    /// To raise the level by one, read the current value through allProfitUpgradeLevel and pass it
    /// plus one; this method only stores what it is given.
    /// </summary>
    public void ReplaceAllProfitUpgradeLevel(int newValue) {
        var entity = allProfitUpgradeLevelEntity;
        if (entity == null) {
            entity = SetAllProfitUpgradeLevel(newValue);
        } else {
            entity.ReplaceAllProfitUpgradeLevel(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder, so the level reads as absent afterwards rather than as zero.
    /// </summary>
    public void RemoveAllProfitUpgradeLevel() {
        allProfitUpgradeLevelEntity.Destroy();
    }

    public GameEntity appCanvasEntity { get { return GetGroup(GameMatcher.AppCanvas).GetSingleEntity(); } }

    /// <summary>
    /// True exactly while one holder entity exists; the bool is derived from the lookup each time.
    /// </summary>
    public bool isAppCanvas {
        get { return appCanvasEntity != null; }
        set {
            var entity = appCanvasEntity;
            // Assigning false while absent fails the guard, so the null entity is never
            // dereferenced.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAppCanvas = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity audioMutedEntity { get { return GetGroup(GameMatcher.AudioMuted).GetSingleEntity(); } }

    /// <summary>
    /// Each read runs a fresh lookup and nothing caches the bool, so changes made by any code that
    /// adds or destroys the holder are seen at once.
    /// </summary>
    public bool isAudioMuted {
        get { return audioMutedEntity != null; }
        set {
            var entity = audioMutedEntity;
            // Example: with a holder present, isAudioMuted = false compares false != true, so the
            // holder is destroyed and the next read gives false.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAudioMuted = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Returns null when no audio source has been registered; the value getter below does not guard
    /// against that.
    /// </summary>
    public GameEntity audioSourceEntity { get { return GetGroup(GameMatcher.AudioSource).GetSingleEntity(); } }
    public AudioSourceComponent audioSource { get { return audioSourceEntity.audioSource; } }
    public bool hasAudioSource { get { return audioSourceEntity != null; } }

    /// <summary>
    /// The IAudioSource argument is not checked for null in this method before it goes to
    /// AddAudioSource.
    /// </summary>
    public GameEntity SetAudioSource(IAudioSource newValue) {
        if (hasAudioSource) {
            throw new Entitas.EntitasException("Could not set AudioSource!\n" + this + " already has an entity with AudioSourceComponent!", "You should check if the context already has a audioSourceEntity before setting it or use context.ReplaceAudioSource().");
        }
        var entity = CreateEntity();
        entity.AddAudioSource(newValue);
        return entity;
    }

    /// <summary>
    /// Swapping in another audio source keeps the same holder entity, so anything holding a
    /// reference to that entity keeps working.
    /// </summary>
    public void ReplaceAudioSource(IAudioSource newValue) {
        var entity = audioSourceEntity;
        if (entity == null) {
            entity = SetAudioSource(newValue);
        } else {
            entity.ReplaceAudioSource(newValue);
        }
    }

    /// <summary>
    /// Afterwards audioSource throws NullReferenceException until a source is set again.
    /// </summary>
    public void RemoveAudioSource() {
        audioSourceEntity.Destroy();
    }

    public GameEntity beltParentEntity { get { return GetGroup(GameMatcher.BeltParent).GetSingleEntity(); } }

    /// <summary>
    /// Presence-only flag; when created by the setter below, its holder entity carries nothing
    /// else.
    /// </summary>
    public bool isBeltParent {
        get { return beltParentEntity != null; }
        set {
            var entity = beltParentEntity;
            // The guard makes repeated assignments of the same value free of side effects.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isBeltParent = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Single lookup for the daily reward progress entity, null before the first Set or Replace.
    /// </summary>
    public GameEntity dailyRewardDayEntity { get { return GetGroup(GameMatcher.DailyRewardDay).GetSingleEntity(); } }
    public DailyRewardDayComponent dailyRewardDay { get { return dailyRewardDayEntity.dailyRewardDay; } }
    public bool hasDailyRewardDay { get { return dailyRewardDayEntity != null; } }

    /// <summary>
    /// Takes the day number and the collected state together and stores both on one component;
    /// neither can be set alone.
    /// </summary>
    public GameEntity SetDailyRewardDay(int newDay, bool newCollected) {
        if (hasDailyRewardDay) {
            throw new Entitas.EntitasException("Could not set DailyRewardDay!\n" + this + " already has an entity with DailyRewardDayComponent!", "You should check if the context already has a dailyRewardDayEntity before setting it or use context.ReplaceDailyRewardDay().");
        }
        var entity = CreateEntity();
        entity.AddDailyRewardDay(newDay, newCollected);
        return entity;
    }

    /// <summary>
    /// Both parts must be supplied even to change one: marking the current day collected means
    /// reading the day through dailyRewardDay and passing it back with true, or the day is
    /// overwritten with whatever is passed.
    /// </summary>
    public void ReplaceDailyRewardDay(int newDay, bool newCollected) {
        var entity = dailyRewardDayEntity;
        if (entity == null) {
            entity = SetDailyRewardDay(newDay, newCollected);
        } else {
            entity.ReplaceDailyRewardDay(newDay, newCollected);
        }
    }

    /// <summary>
    /// Destroys the holder, losing the day and the collected state at once.
    /// </summary>
    public void RemoveDailyRewardDay() {
        dailyRewardDayEntity.Destroy();
    }

    public GameEntity firstPrestigeEntity { get { return GetGroup(GameMatcher.FirstPrestige).GetSingleEntity(); } }

    /// <summary>
    /// Presence is the whole state here; no count or value is attached to the flag.
    /// </summary>
    public bool isFirstPrestige {
        get { return firstPrestigeEntity != null; }
        set {
            var entity = firstPrestigeEntity;
            // Setting true twice creates one entity only, because the second assignment finds a
            // holder and the guard compares true with true.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFirstPrestige = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// At most one entity may carry this flag in the Game context; a second one makes this getter
    /// throw.
    /// </summary>
    public GameEntity flyingRewardEntity { get { return GetGroup(GameMatcher.FlyingReward).GetSingleEntity(); } }

    /// <summary>
    /// Reads through flyingRewardEntity, so it also throws when two entities carry the flag.
    /// </summary>
    public bool isFlyingReward {
        get { return flyingRewardEntity != null; }
        set {
            var entity = flyingRewardEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFlyingReward = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity flyingRewardParentEntity { get { return GetGroup(GameMatcher.FlyingRewardParent).GetSingleEntity(); } }

    public bool isFlyingRewardParent {
        get { return flyingRewardParentEntity != null; }
        set {
            var entity = flyingRewardParentEntity;
            if (value != (entity != null)) {
                if (value) {
                    // The new holder is created in this context and gets the flag through the
                    // entity's own isFlyingRewardParent setter.
                    CreateEntity().isFlyingRewardParent = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity flyingRewardTimerEntity { get { return GetGroup(GameMatcher.FlyingRewardTimer).GetSingleEntity(); } }

    /// <summary>
    /// The flag carries no time value; only presence is stored here.
    /// </summary>
    public bool isFlyingRewardTimer {
        get { return flyingRewardTimerEntity != null; }
        set {
            var entity = flyingRewardTimerEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFlyingRewardTimer = true;
                } else {
                    // Turning the flag off destroys the holder, so a later true starts from a new
                    // entity with a new creation index.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Lookup for an entity whose component carries a bool value; this is a valued component, not a
    /// flag.
    /// </summary>
    public GameEntity fromPauseEntity { get { return GetGroup(GameMatcher.FromPause).GetSingleEntity(); } }
    public FromPauseComponent fromPause { get { return fromPauseEntity.fromPause; } }
    /// <summary>
    /// True whenever a holder exists, even if the stored bool is false; presence and the stored
    /// value answer different questions.
    /// </summary>
    public bool hasFromPause { get { return fromPauseEntity != null; } }

    /// <summary>
    /// Example: SetFromPause(false) makes hasFromPause true while the component holds false.
    /// </summary>
    public GameEntity SetFromPause(bool newValue) {
        if (hasFromPause) {
            throw new Entitas.EntitasException("Could not set FromPause!\n" + this + " already has an entity with FromPauseComponent!", "You should check if the context already has a fromPauseEntity before setting it or use context.ReplaceFromPause().");
        }
        var entity = CreateEntity();
        entity.AddFromPause(newValue);
        return entity;
    }

    /// <summary>
    /// Flipping the stored bool keeps the same entity; only RemoveFromPause makes hasFromPause
    /// false.
    /// </summary>
    public void ReplaceFromPause(bool newValue) {
        var entity = fromPauseEntity;
        if (entity == null) {
            entity = SetFromPause(newValue);
        } else {
            entity.ReplaceFromPause(newValue);
        }
    }

    public void RemoveFromPause() {
        fromPauseEntity.Destroy();
    }

    public GameEntity globalMultiplierEntity { get { return GetGroup(GameMatcher.GlobalMultiplier).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException before the first SetGlobalMultiplier or
    /// ReplaceGlobalMultiplier.
    /// </summary>
    public GlobalMultiplierComponent globalMultiplier { get { return globalMultiplierEntity.globalMultiplier; } }
    public bool hasGlobalMultiplier { get { return globalMultiplierEntity != null; } }

    /// <summary>
    /// Fails with EntitasException if a multiplier entity already exists; the message names the
    /// context through its ToString.
    /// </summary>
    public GameEntity SetGlobalMultiplier(ClampedDouble newValue) {
        if (hasGlobalMultiplier) {
            throw new Entitas.EntitasException("Could not set GlobalMultiplier!\n" + this + " already has an entity with GlobalMultiplierComponent!", "You should check if the context already has a globalMultiplierEntity before setting it or use context.ReplaceGlobalMultiplier().");
        }
        var entity = CreateEntity();
        entity.AddGlobalMultiplier(newValue);
        return entity;
    }

    /// <summary>
    /// Create-or-update entry point for the multiplier; the branch taken depends only on whether
    /// the holder exists, never on the value.
    /// </summary>
    public void ReplaceGlobalMultiplier(ClampedDouble newValue) {
        var entity = globalMultiplierEntity;
        if (entity == null) {
            entity = SetGlobalMultiplier(newValue);
        } else {
            entity.ReplaceGlobalMultiplier(newValue);
        }
    }

    /// <summary>
    /// Removes the multiplier entity entirely, so later reads must check hasGlobalMultiplier rather
    /// than assume a default.
    /// </summary>
    public void RemoveGlobalMultiplier() {
        globalMultiplierEntity.Destroy();
    }

    public GameEntity idleCashEntity { get { return GetGroup(GameMatcher.IdleCash).GetSingleEntity(); } }
    public IdleCashComponent idleCash { get { return idleCashEntity.idleCash; } }
    /// <summary>
    /// True only while exactly one idle cash holder exists; with two it throws rather than
    /// returning true.
    /// </summary>
    public bool hasIdleCash { get { return idleCashEntity != null; } }

    public GameEntity SetIdleCash(ClampedDouble newValue) {
        // hasIdleCash itself runs the single-entity lookup, so a duplicate holder makes Set throw
        // from the lookup before its own check.
        if (hasIdleCash) {
            throw new Entitas.EntitasException("Could not set IdleCash!\n" + this + " already has an entity with IdleCashComponent!", "You should check if the context already has a idleCashEntity before setting it or use context.ReplaceIdleCash().");
        }
        var entity = CreateEntity();
        entity.AddIdleCash(newValue);
        return entity;
    }

    public void ReplaceIdleCash(ClampedDouble newValue) {
        // The entity is read once and reused for the write, so the lookup is not repeated between
        // the check and the replace.
        var entity = idleCashEntity;
        if (entity == null) {
            entity = SetIdleCash(newValue);
        } else {
            entity.ReplaceIdleCash(newValue);
        }
    }

    public void RemoveIdleCash() {
        idleCashEntity.Destroy();
    }

    public GameEntity interstitialCounterEntity { get { return GetGroup(GameMatcher.InterstitialCounter).GetSingleEntity(); } }
    /// <summary>
    /// Returns the InterstitialCounter component type, which, unlike the other components here, has
    /// no Component suffix; the Set exception text uses that name too.
    /// </summary>
    public InterstitialCounter interstitialCounter { get { return interstitialCounterEntity.interstitialCounter; } }
    public bool hasInterstitialCounter { get { return interstitialCounterEntity != null; } }

    /// <summary>
    /// Stores the int passed in with no bounds check, so zero or negative counts are accepted.
    /// </summary>
    public GameEntity SetInterstitialCounter(int newValue) {
        if (hasInterstitialCounter) {
            throw new Entitas.EntitasException("Could not set InterstitialCounter!\n" + this + " already has an entity with InterstitialCounter!", "You should check if the context already has a interstitialCounterEntity before setting it or use context.ReplaceInterstitialCounter().");
        }
        var entity = CreateEntity();
        entity.AddInterstitialCounter(newValue);
        return entity;
    }

    /// <summary>
    /// Counting up means reading the current count through interstitialCounter and passing it plus
    /// one; a stored 2 becomes 3 only when 3 is passed.
    /// </summary>
    public void ReplaceInterstitialCounter(int newValue) {
        var entity = interstitialCounterEntity;
        if (entity == null) {
            entity = SetInterstitialCounter(newValue);
        } else {
            entity.ReplaceInterstitialCounter(newValue);
        }
    }

    /// <summary>
    /// Destroys the counter entity; a later Set starts from whatever number is passed, not from the
    /// old count.
    /// </summary>
    public void RemoveInterstitialCounter() {
        interstitialCounterEntity.Destroy();
    }

    public GameEntity jackpotEntity { get { return GetGroup(GameMatcher.Jackpot).GetSingleEntity(); } }
    /// <summary>
    /// Component getter over the ClampedDouble jackpot; throws NullReferenceException when nothing
    /// is stored.
    /// </summary>
    public JackpotComponent jackpot { get { return jackpotEntity.jackpot; } }
    public bool hasJackpot { get { return jackpotEntity != null; } }

    /// <summary>
    /// Usable once per holder lifetime; after RemoveJackpot the next Set succeeds again because the
    /// lookup finds nothing.
    /// </summary>
    public GameEntity SetJackpot(ClampedDouble newValue) {
        if (hasJackpot) {
            throw new Entitas.EntitasException("Could not set Jackpot!\n" + this + " already has an entity with JackpotComponent!", "You should check if the context already has a jackpotEntity before setting it or use context.ReplaceJackpot().");
        }
        var entity = CreateEntity();
        entity.AddJackpot(newValue);
        return entity;
    }

    /// <summary>
    /// Each call with a holder replaces the component in place, so observers of the jackpot entity
    /// see one continuing entity across updates.
    /// </summary>
    public void ReplaceJackpot(ClampedDouble newValue) {
        var entity = jackpotEntity;
        if (entity == null) {
            entity = SetJackpot(newValue);
        } else {
            entity.ReplaceJackpot(newValue);
        }
    }

    public void RemoveJackpot() {
        jackpotEntity.Destroy();
    }

    public GameEntity limitedOfferEntity { get { return GetGroup(GameMatcher.LimitedOffer).GetSingleEntity(); } }
    /// <summary>
    /// Holds one SpecialOffer, apart from the set in ActiveSpecialOffers; nothing here keeps the
    /// two consistent.
    /// </summary>
    public LimitedOfferComponent limitedOffer { get { return limitedOfferEntity.limitedOffer; } }
    public bool hasLimitedOffer { get { return limitedOfferEntity != null; } }

    /// <summary>
    /// Throws if an offer is already held; a null SpecialOffer is not rejected by this method.
    /// </summary>
    public GameEntity SetLimitedOffer(SpecialOffer newValue) {
        if (hasLimitedOffer) {
            throw new Entitas.EntitasException("Could not set LimitedOffer!\n" + this + " already has an entity with LimitedOfferComponent!", "You should check if the context already has a limitedOfferEntity before setting it or use context.ReplaceLimitedOffer().");
        }
        var entity = CreateEntity();
        entity.AddLimitedOffer(newValue);
        return entity;
    }

    /// <summary>
    /// Switching to a different offer keeps the holder entity and replaces only the component.
    /// </summary>
    public void ReplaceLimitedOffer(SpecialOffer newValue) {
        var entity = limitedOfferEntity;
        if (entity == null) {
            entity = SetLimitedOffer(newValue);
        } else {
            entity.ReplaceLimitedOffer(newValue);
        }
    }

    /// <summary>
    /// Clearing the offer destroys its holder; hasLimitedOffer then reads false.
    /// </summary>
    public void RemoveLimitedOffer() {
        limitedOfferEntity.Destroy();
    }

    public GameEntity machineParentEntity { get { return GetGroup(GameMatcher.MachineParent).GetSingleEntity(); } }

    /// <summary>
    /// The bool reflects only whether the holder exists.
    /// </summary>
    public bool isMachineParent {
        get { return machineParentEntity != null; }
        set {
            var entity = machineParentEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMachineParent = true;
                } else {
                    // Destroying the holder is the only way this setter turns the flag off.
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity machinesInitializedEntity { get { return GetGroup(GameMatcher.MachinesInitialized).GetSingleEntity(); } }

    /// <summary>
    /// Reads true once a holder exists; turning it false destroys the holder, and a later true
    /// creates a new one.
    /// </summary>
    public bool isMachinesInitialized {
        get { return machinesInitializedEntity != null; }
        set {
            var entity = machinesInitializedEntity;
            // Example: assigning false twice leaves nothing to do the second time, since false !=
            // false is false.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMachinesInitialized = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity managerParentEntity { get { return GetGroup(GameMatcher.ManagerParent).GetSingleEntity(); } }

    public bool isManagerParent {
        get { return managerParentEntity != null; }
        set {
            var entity = managerParentEntity;
            // The entity is read before the comparison so the destroy branch reuses it instead of
            // looking up again.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isManagerParent = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Null while no holder exists; throws if more than one does.
    /// </summary>
    public GameEntity milestoneUnlocksParentEntity { get { return GetGroup(GameMatcher.MilestoneUnlocksParent).GetSingleEntity(); } }

    public bool isMilestoneUnlocksParent {
        get { return milestoneUnlocksParentEntity != null; }
        set {
            var entity = milestoneUnlocksParentEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Creates a holder carrying only this flag.
                    CreateEntity().isMilestoneUnlocksParent = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity multipleUpgradeEntity { get { return GetGroup(GameMatcher.MultipleUpgrade).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component wrapping the MultipleUpgradeType value.
    /// </summary>
    public MultipleUpgradeComponent multipleUpgrade { get { return multipleUpgradeEntity.multipleUpgrade; } }
    public bool hasMultipleUpgrade { get { return multipleUpgradeEntity != null; } }

    /// <summary>
    /// Takes a MultipleUpgradeType value; nothing here checks that it is a defined member.
    /// </summary>
    public GameEntity SetMultipleUpgrade(MultipleUpgradeType newValue) {
        if (hasMultipleUpgrade) {
            throw new Entitas.EntitasException("Could not set MultipleUpgrade!\n" + this + " already has an entity with MultipleUpgradeComponent!", "You should check if the context already has a multipleUpgradeEntity before setting it or use context.ReplaceMultipleUpgrade().");
        }
        var entity = CreateEntity();
        entity.AddMultipleUpgrade(newValue);
        return entity;
    }

    /// <summary>
    /// Switching the mode replaces the value on the existing entity; before any mode is stored it
    /// creates the entity via Set.
    /// </summary>
    public void ReplaceMultipleUpgrade(MultipleUpgradeType newValue) {
        var entity = multipleUpgradeEntity;
        if (entity == null) {
            entity = SetMultipleUpgrade(newValue);
        } else {
            entity.ReplaceMultipleUpgrade(newValue);
        }
    }

    /// <summary>
    /// With no mode stored, this throws NullReferenceException.
    /// </summary>
    public void RemoveMultipleUpgrade() {
        multipleUpgradeEntity.Destroy();
    }

    public GameEntity noAdsEntity { get { return GetGroup(GameMatcher.NoAds).GetSingleEntity(); } }

    public bool isNoAds {
        get { return noAdsEntity != null; }
        set {
            var entity = noAdsEntity;
            // Example: isNoAds = true with no holder creates one; isNoAds = false afterwards
            // destroys it and isNoAds reads false.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isNoAds = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity openShopEntity { get { return GetGroup(GameMatcher.OpenShop).GetSingleEntity(); } }

    /// <summary>
    /// Lives on its own holder entity, separate from the OpenShopType entity below, so clearing
    /// this flag leaves any stored shop type in place.
    /// </summary>
    public bool isOpenShop {
        get { return openShopEntity != null; }
        set {
            var entity = openShopEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isOpenShop = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity openShopTypeEntity { get { return GetGroup(GameMatcher.OpenShopType).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component holding a ShopType; throws NullReferenceException if no type is
    /// stored.
    /// </summary>
    public OpenShopTypeComponent openShopType { get { return openShopTypeEntity.openShopType; } }
    public bool hasOpenShopType { get { return openShopTypeEntity != null; } }

    /// <summary>
    /// Creates a holder distinct from the isOpenShop one, so the two can be present or absent
    /// independently.
    /// </summary>
    public GameEntity SetOpenShopType(ShopType newValue) {
        if (hasOpenShopType) {
            throw new Entitas.EntitasException("Could not set OpenShopType!\n" + this + " already has an entity with OpenShopTypeComponent!", "You should check if the context already has a openShopTypeEntity before setting it or use context.ReplaceOpenShopType().");
        }
        var entity = CreateEntity();
        entity.AddOpenShopType(newValue);
        return entity;
    }

    /// <summary>
    /// Changing the shop type on an existing holder keeps the entity and swaps the component.
    /// </summary>
    public void ReplaceOpenShopType(ShopType newValue) {
        var entity = openShopTypeEntity;
        if (entity == null) {
            entity = SetOpenShopType(newValue);
        } else {
            entity.ReplaceOpenShopType(newValue);
        }
    }

    /// <summary>
    /// Removing the type does not clear isOpenShop.
    /// </summary>
    public void RemoveOpenShopType() {
        openShopTypeEntity.Destroy();
    }

    public GameEntity ownedMoneyAutomationUpgradesEntity { get { return GetGroup(GameMatcher.OwnedMoneyAutomationUpgrades).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component wrapping the HashSet of ints.
    /// </summary>
    public OwnedMoneyAutomationUpgradesComponent ownedMoneyAutomationUpgrades { get { return ownedMoneyAutomationUpgradesEntity.ownedMoneyAutomationUpgrades; } }
    public bool hasOwnedMoneyAutomationUpgrades { get { return ownedMoneyAutomationUpgradesEntity != null; } }

    /// <summary>
    /// Accepts any HashSet&lt;int&gt;, including an empty one; an empty set still makes
    /// hasOwnedMoneyAutomationUpgrades true.
    /// </summary>
    public GameEntity SetOwnedMoneyAutomationUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        if (hasOwnedMoneyAutomationUpgrades) {
            throw new Entitas.EntitasException("Could not set OwnedMoneyAutomationUpgrades!\n" + this + " already has an entity with OwnedMoneyAutomationUpgradesComponent!", "You should check if the context already has a ownedMoneyAutomationUpgradesEntity before setting it or use context.ReplaceOwnedMoneyAutomationUpgrades().");
        }
        var entity = CreateEntity();
        entity.AddOwnedMoneyAutomationUpgrades(newValue);
        return entity;
    }

    /// <summary>
    /// Passing a set here signals a change through the entity's replace path; editing the stored
    /// set in place never calls this method, so observers of replace events see nothing.
    /// </summary>
    public void ReplaceOwnedMoneyAutomationUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var entity = ownedMoneyAutomationUpgradesEntity;
        if (entity == null) {
            entity = SetOwnedMoneyAutomationUpgrades(newValue);
        } else {
            entity.ReplaceOwnedMoneyAutomationUpgrades(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder along with its set.
    /// </summary>
    public void RemoveOwnedMoneyAutomationUpgrades() {
        ownedMoneyAutomationUpgradesEntity.Destroy();
    }

    public GameEntity ownedMoneyCostReductionUpgradesEntity { get { return GetGroup(GameMatcher.OwnedMoneyCostReductionUpgrades).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException if no cost-reduction set has been stored.
    /// </summary>
    public OwnedMoneyCostReductionUpgradesComponent ownedMoneyCostReductionUpgrades { get { return ownedMoneyCostReductionUpgradesEntity.ownedMoneyCostReductionUpgrades; } }
    public bool hasOwnedMoneyCostReductionUpgrades { get { return ownedMoneyCostReductionUpgradesEntity != null; } }

    /// <summary>
    /// A duplicate Set throws EntitasException whose hint names
    /// ReplaceOwnedMoneyCostReductionUpgrades as the alternative.
    /// </summary>
    public GameEntity SetOwnedMoneyCostReductionUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        if (hasOwnedMoneyCostReductionUpgrades) {
            throw new Entitas.EntitasException("Could not set OwnedMoneyCostReductionUpgrades!\n" + this + " already has an entity with OwnedMoneyCostReductionUpgradesComponent!", "You should check if the context already has a ownedMoneyCostReductionUpgradesEntity before setting it or use context.ReplaceOwnedMoneyCostReductionUpgrades().");
        }
        var entity = CreateEntity();
        entity.AddOwnedMoneyCostReductionUpgrades(newValue);
        return entity;
    }

    /// <summary>
    /// Works from both states: absent goes through Set, present replaces the set on the same
    /// entity.
    /// </summary>
    public void ReplaceOwnedMoneyCostReductionUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var entity = ownedMoneyCostReductionUpgradesEntity;
        if (entity == null) {
            entity = SetOwnedMoneyCostReductionUpgrades(newValue);
        } else {
            entity.ReplaceOwnedMoneyCostReductionUpgrades(newValue);
        }
    }

    public void RemoveOwnedMoneyCostReductionUpgrades() {
        ownedMoneyCostReductionUpgradesEntity.Destroy();
    }

    public GameEntity ownedMoneyMultiplierUpgradesEntity { get { return GetGroup(GameMatcher.OwnedMoneyMultiplierUpgrades).GetSingleEntity(); } }
    /// <summary>
    /// The only owned-upgrade set keyed by MultiplierId rather than int.
    /// </summary>
    public OwnedMoneyMultiplierUpgradesComponent ownedMoneyMultiplierUpgrades { get { return ownedMoneyMultiplierUpgradesEntity.ownedMoneyMultiplierUpgrades; } }
    public bool hasOwnedMoneyMultiplierUpgrades { get { return ownedMoneyMultiplierUpgradesEntity != null; } }

    /// <summary>
    /// Whether two MultiplierId values count as one element depends on MultiplierId's equality,
    /// which decides duplicates in the set.
    /// </summary>
    public GameEntity SetOwnedMoneyMultiplierUpgrades(System.Collections.Generic.HashSet<MultiplierId> newValue) {
        if (hasOwnedMoneyMultiplierUpgrades) {
            throw new Entitas.EntitasException("Could not set OwnedMoneyMultiplierUpgrades!\n" + this + " already has an entity with OwnedMoneyMultiplierUpgradesComponent!", "You should check if the context already has a ownedMoneyMultiplierUpgradesEntity before setting it or use context.ReplaceOwnedMoneyMultiplierUpgrades().");
        }
        var entity = CreateEntity();
        entity.AddOwnedMoneyMultiplierUpgrades(newValue);
        return entity;
    }

    /// <summary>
    /// Replacing with the set already stored still runs the replace path, since no comparison is
    /// made.
    /// </summary>
    public void ReplaceOwnedMoneyMultiplierUpgrades(System.Collections.Generic.HashSet<MultiplierId> newValue) {
        var entity = ownedMoneyMultiplierUpgradesEntity;
        if (entity == null) {
            entity = SetOwnedMoneyMultiplierUpgrades(newValue);
        } else {
            entity.ReplaceOwnedMoneyMultiplierUpgrades(newValue);
        }
    }

    public void RemoveOwnedMoneyMultiplierUpgrades() {
        ownedMoneyMultiplierUpgradesEntity.Destroy();
    }

    public GameEntity ownedPrestigeAddedLevelsUpgradesEntity { get { return GetGroup(GameMatcher.OwnedPrestigeAddedLevelsUpgrades).GetSingleEntity(); } }
    /// <summary>
    /// Requires hasOwnedPrestigeAddedLevelsUpgrades to be true before reading.
    /// </summary>
    public OwnedPrestigeAddedLevelsUpgradesComponent ownedPrestigeAddedLevelsUpgrades { get { return ownedPrestigeAddedLevelsUpgradesEntity.ownedPrestigeAddedLevelsUpgrades; } }
    public bool hasOwnedPrestigeAddedLevelsUpgrades { get { return ownedPrestigeAddedLevelsUpgradesEntity != null; } }

    /// <summary>
    /// Creates an entity separate from the money-side owned sets, so money and prestige sets are
    /// added and removed independently.
    /// </summary>
    public GameEntity SetOwnedPrestigeAddedLevelsUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        if (hasOwnedPrestigeAddedLevelsUpgrades) {
            throw new Entitas.EntitasException("Could not set OwnedPrestigeAddedLevelsUpgrades!\n" + this + " already has an entity with OwnedPrestigeAddedLevelsUpgradesComponent!", "You should check if the context already has a ownedPrestigeAddedLevelsUpgradesEntity before setting it or use context.ReplaceOwnedPrestigeAddedLevelsUpgrades().");
        }
        var entity = CreateEntity();
        entity.AddOwnedPrestigeAddedLevelsUpgrades(newValue);
        return entity;
    }

    public void ReplaceOwnedPrestigeAddedLevelsUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var entity = ownedPrestigeAddedLevelsUpgradesEntity;
        if (entity == null) {
            entity = SetOwnedPrestigeAddedLevelsUpgrades(newValue);
        } else {
            entity.ReplaceOwnedPrestigeAddedLevelsUpgrades(newValue);
        }
    }

    /// <summary>
    /// Destroying this holder leaves the other owned-upgrade sets untouched, as each sits on its
    /// own entity when created here.
    /// </summary>
    public void RemoveOwnedPrestigeAddedLevelsUpgrades() {
        ownedPrestigeAddedLevelsUpgradesEntity.Destroy();
    }

    public GameEntity ownedPrestigeEffectUpgradesEntity { get { return GetGroup(GameMatcher.OwnedPrestigeEffectUpgrades).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the single-entity lookup, so a second holder anywhere makes it throw.
    /// </summary>
    public OwnedPrestigeEffectUpgradesComponent ownedPrestigeEffectUpgrades { get { return ownedPrestigeEffectUpgradesEntity.ownedPrestigeEffectUpgrades; } }
    public bool hasOwnedPrestigeEffectUpgrades { get { return ownedPrestigeEffectUpgradesEntity != null; } }

    /// <summary>
    /// Throws once a holder exists, even if its set is empty.
    /// </summary>
    public GameEntity SetOwnedPrestigeEffectUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        if (hasOwnedPrestigeEffectUpgrades) {
            throw new Entitas.EntitasException("Could not set OwnedPrestigeEffectUpgrades!\n" + this + " already has an entity with OwnedPrestigeEffectUpgradesComponent!", "You should check if the context already has a ownedPrestigeEffectUpgradesEntity before setting it or use context.ReplaceOwnedPrestigeEffectUpgrades().");
        }
        var entity = CreateEntity();
        entity.AddOwnedPrestigeEffectUpgrades(newValue);
        return entity;
    }

    public void ReplaceOwnedPrestigeEffectUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var entity = ownedPrestigeEffectUpgradesEntity;
        if (entity == null) {
            entity = SetOwnedPrestigeEffectUpgrades(newValue);
        } else {
            entity.ReplaceOwnedPrestigeEffectUpgrades(newValue);
        }
    }

    /// <summary>
    /// Throws NullReferenceException when called with nothing stored.
    /// </summary>
    public void RemoveOwnedPrestigeEffectUpgrades() {
        ownedPrestigeEffectUpgradesEntity.Destroy();
    }

    public GameEntity ownedPrestigeMultiplierUpgradesEntity { get { return GetGroup(GameMatcher.OwnedPrestigeMultiplierUpgrades).GetSingleEntity(); } }
    /// <summary>
    /// Holds ints, unlike the money multiplier set, which holds MultiplierId values.
    /// </summary>
    public OwnedPrestigeMultiplierUpgradesComponent ownedPrestigeMultiplierUpgrades { get { return ownedPrestigeMultiplierUpgradesEntity.ownedPrestigeMultiplierUpgrades; } }
    public bool hasOwnedPrestigeMultiplierUpgrades { get { return ownedPrestigeMultiplierUpgradesEntity != null; } }

    public GameEntity SetOwnedPrestigeMultiplierUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        if (hasOwnedPrestigeMultiplierUpgrades) {
            throw new Entitas.EntitasException("Could not set OwnedPrestigeMultiplierUpgrades!\n" + this + " already has an entity with OwnedPrestigeMultiplierUpgradesComponent!", "You should check if the context already has a ownedPrestigeMultiplierUpgradesEntity before setting it or use context.ReplaceOwnedPrestigeMultiplierUpgrades().");
        }
        var entity = CreateEntity();
        entity.AddOwnedPrestigeMultiplierUpgrades(newValue);
        return entity;
    }

    /// <summary>
    /// Upsert for the prestige multiplier set: Set on absence, component replace on presence.
    /// </summary>
    public void ReplaceOwnedPrestigeMultiplierUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var entity = ownedPrestigeMultiplierUpgradesEntity;
        if (entity == null) {
            entity = SetOwnedPrestigeMultiplierUpgrades(newValue);
        } else {
            entity.ReplaceOwnedPrestigeMultiplierUpgrades(newValue);
        }
    }

    public void RemoveOwnedPrestigeMultiplierUpgrades() {
        ownedPrestigeMultiplierUpgradesEntity.Destroy();
    }

    public GameEntity panelParentEntity { get { return GetGroup(GameMatcher.PanelParent).GetSingleEntity(); } }

    /// <summary>
    /// Reading is a group lookup plus a null test.
    /// </summary>
    public bool isPanelParent {
        get { return panelParentEntity != null; }
        set {
            var entity = panelParentEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPanelParent = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity prestigeInvestorEffectEntity { get { return GetGroup(GameMatcher.PrestigeInvestorEffect).GetSingleEntity(); } }
    /// <summary>
    /// The stored number is a plain double, unlike the ClampedDouble used for costs, cash, jackpot
    /// and the global multiplier.
    /// </summary>
    public PrestigeInvestorEffectComponent prestigeInvestorEffect { get { return prestigeInvestorEffectEntity.prestigeInvestorEffect; } }
    public bool hasPrestigeInvestorEffect { get { return prestigeInvestorEffectEntity != null; } }

    /// <summary>
    /// Accepts any double, including zero, negatives, NaN and infinities; no check is made here.
    /// </summary>
    public GameEntity SetPrestigeInvestorEffect(double newValue) {
        if (hasPrestigeInvestorEffect) {
            throw new Entitas.EntitasException("Could not set PrestigeInvestorEffect!\n" + this + " already has an entity with PrestigeInvestorEffectComponent!", "You should check if the context already has a prestigeInvestorEffectEntity before setting it or use context.ReplacePrestigeInvestorEffect().");
        }
        var entity = CreateEntity();
        entity.AddPrestigeInvestorEffect(newValue);
        return entity;
    }

    /// <summary>
    /// Each recomputation can call this directly: the first call creates, later calls overwrite.
    /// </summary>
    public void ReplacePrestigeInvestorEffect(double newValue) {
        var entity = prestigeInvestorEffectEntity;
        if (entity == null) {
            entity = SetPrestigeInvestorEffect(newValue);
        } else {
            entity.ReplacePrestigeInvestorEffect(newValue);
        }
    }

    public void RemovePrestigeInvestorEffect() {
        prestigeInvestorEffectEntity.Destroy();
    }

    public GameEntity prestigePanelOpenEntity { get { return GetGroup(GameMatcher.PrestigePanelOpen).GetSingleEntity(); } }

    /// <summary>
    /// The open state is modelled by whether a holder exists, so opening twice still leaves a
    /// single holder.
    /// </summary>
    public bool isPrestigePanelOpen {
        get { return prestigePanelOpenEntity != null; }
        set {
            var entity = prestigePanelOpenEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPrestigePanelOpen = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity prestigeResetEntity { get { return GetGroup(GameMatcher.PrestigeReset).GetSingleEntity(); } }

    /// <summary>
    /// Turning this flag off destroys the holder entity outright.
    /// </summary>
    public bool isPrestigeReset {
        get { return prestigeResetEntity != null; }
        set {
            var entity = prestigeResetEntity;
            // Example: with a holder present, assigning false compares false != true and destroys
            // it; assigning false again does nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPrestigeReset = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity prestigeUpgradesParentEntity { get { return GetGroup(GameMatcher.PrestigeUpgradesParent).GetSingleEntity(); } }

    /// <summary>
    /// Same guarded toggle as the other presence flags.
    /// </summary>
    public bool isPrestigeUpgradesParent {
        get { return prestigeUpgradesParentEntity != null; }
        set {
            var entity = prestigeUpgradesParentEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPrestigeUpgradesParent = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity rateUsPopUpEntity { get { return GetGroup(GameMatcher.RateUsPopUp).GetSingleEntity(); } }

    /// <summary>
    /// Reads true while a holder exists; a second holder made elsewhere makes this read throw.
    /// </summary>
    public bool isRateUsPopUp {
        get { return rateUsPopUpEntity != null; }
        set {
            var entity = rateUsPopUpEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRateUsPopUp = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity sellBufferEntity { get { return GetGroup(GameMatcher.SellBuffer).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component around the ClampedDouble; throws NullReferenceException before the
    /// first store.
    /// </summary>
    public SellBufferComponent sellBuffer { get { return sellBufferEntity.sellBuffer; } }
    public bool hasSellBuffer { get { return sellBufferEntity != null; } }

    /// <summary>
    /// Creates the buffer holder; fails if one exists.
    /// </summary>
    public GameEntity SetSellBuffer(ClampedDouble newValue) {
        if (hasSellBuffer) {
            throw new Entitas.EntitasException("Could not set SellBuffer!\n" + this + " already has an entity with SellBufferComponent!", "You should check if the context already has a sellBufferEntity before setting it or use context.ReplaceSellBuffer().");
        }
        var entity = CreateEntity();
        entity.AddSellBuffer(newValue);
        return entity;
    }

    /// <summary>
    /// To add to the buffer, read the current amount through sellBuffer and pass the sum; this
    /// method stores only what it receives.
    /// </summary>
    public void ReplaceSellBuffer(ClampedDouble newValue) {
        var entity = sellBufferEntity;
        if (entity == null) {
            entity = SetSellBuffer(newValue);
        } else {
            entity.ReplaceSellBuffer(newValue);
        }
    }

    public void RemoveSellBuffer() {
        sellBufferEntity.Destroy();
    }

    public GameEntity sellerEntity { get { return GetGroup(GameMatcher.Seller).GetSingleEntity(); } }

    /// <summary>
    /// The holder created by this setter carries nothing else.
    /// </summary>
    public bool isSeller {
        get { return sellerEntity != null; }
        set {
            var entity = sellerEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSeller = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity sellerHeadParentEntity { get { return GetGroup(GameMatcher.SellerHeadParent).GetSingleEntity(); } }

    /// <summary>
    /// False while absent and true while present leave state unchanged.
    /// </summary>
    public bool isSellerHeadParent {
        get { return sellerHeadParentEntity != null; }
        set {
            var entity = sellerHeadParentEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSellerHeadParent = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity sellTimerEntity { get { return GetGroup(GameMatcher.SellTimer).GetSingleEntity(); } }

    /// <summary>
    /// Holds no time value, only whether a holder exists.
    /// </summary>
    public bool isSellTimer {
        get { return sellTimerEntity != null; }
        set {
            var entity = sellTimerEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSellTimer = true;
                } else {
                    // Clearing the flag destroys its holder entity.
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity shopDiscountEntity { get { return GetGroup(GameMatcher.ShopDiscount).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException without a holder.
    /// </summary>
    public ShopDiscountComponent shopDiscount { get { return shopDiscountEntity.shopDiscount; } }
    public bool hasShopDiscount { get { return shopDiscountEntity != null; } }

    /// <summary>
    /// The ShopDiscount argument is not inspected in this method.
    /// </summary>
    public GameEntity SetShopDiscount(ShopDiscount newValue) {
        if (hasShopDiscount) {
            throw new Entitas.EntitasException("Could not set ShopDiscount!\n" + this + " already has an entity with ShopDiscountComponent!", "You should check if the context already has a shopDiscountEntity before setting it or use context.ReplaceShopDiscount().");
        }
        var entity = CreateEntity();
        entity.AddShopDiscount(newValue);
        return entity;
    }

    /// <summary>
    /// Replacing an existing discount keeps its entity and raises a replacement instead of a new
    /// addition.
    /// </summary>
    public void ReplaceShopDiscount(ShopDiscount newValue) {
        var entity = shopDiscountEntity;
        if (entity == null) {
            entity = SetShopDiscount(newValue);
        } else {
            entity.ReplaceShopDiscount(newValue);
        }
    }

    /// <summary>
    /// Removes the discount by destroying its holder; hasShopDiscount then reads false.
    /// </summary>
    public void RemoveShopDiscount() {
        shopDiscountEntity.Destroy();
    }

    public GameEntity showingInterstitialEntity { get { return GetGroup(GameMatcher.ShowingInterstitial).GetSingleEntity(); } }

    /// <summary>
    /// True while a holder exists; the setter adds one holder on true and destroys it on false.
    /// </summary>
    public bool isShowingInterstitial {
        get { return showingInterstitialEntity != null; }
        set {
            var entity = showingInterstitialEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isShowingInterstitial = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity spamMachineUpgradeEntity { get { return GetGroup(GameMatcher.SpamMachineUpgrade).GetSingleEntity(); } }

    /// <summary>
    /// Assigning the current state again is a no-op.
    /// </summary>
    public bool isSpamMachineUpgrade {
        get { return spamMachineUpgradeEntity != null; }
        set {
            var entity = spamMachineUpgradeEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSpamMachineUpgrade = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity specialOfferPanelEntity { get { return GetGroup(GameMatcher.SpecialOfferPanel).GetSingleEntity(); } }

    /// <summary>
    /// Independent of ActiveSpecialOffers and LimitedOffer: toggling this flag touches only its own
    /// holder entity.
    /// </summary>
    public bool isSpecialOfferPanel {
        get { return specialOfferPanelEntity != null; }
        set {
            var entity = specialOfferPanelEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSpecialOfferPanel = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity timeWarpOfferEntity { get { return GetGroup(GameMatcher.TimeWarpOffer).GetSingleEntity(); } }

    /// <summary>
    /// Separate from isTimeWarpOfferStartTime; each flag has its own holder and the two are toggled
    /// independently.
    /// </summary>
    public bool isTimeWarpOffer {
        get { return timeWarpOfferEntity != null; }
        set {
            var entity = timeWarpOfferEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTimeWarpOffer = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity timeWarpOfferStartTimeEntity { get { return GetGroup(GameMatcher.TimeWarpOfferStartTime).GetSingleEntity(); } }

    /// <summary>
    /// Holds no time value: the member is a presence flag, true while its holder exists.
    /// </summary>
    public bool isTimeWarpOfferStartTime {
        get { return timeWarpOfferStartTimeEntity != null; }
        set {
            var entity = timeWarpOfferStartTimeEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTimeWarpOfferStartTime = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity tutorialEntity { get { return GetGroup(GameMatcher.Tutorial).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component holding the TutorialType.
    /// </summary>
    public TutorialComponent tutorial { get { return tutorialEntity.tutorial; } }
    public bool hasTutorial { get { return tutorialEntity != null; } }

    /// <summary>
    /// Takes a TutorialType; the parameter name differs from the newValue used by the other
    /// setters.
    /// </summary>
    public GameEntity SetTutorial(TutorialType newTutorialType) {
        if (hasTutorial) {
            throw new Entitas.EntitasException("Could not set Tutorial!\n" + this + " already has an entity with TutorialComponent!", "You should check if the context already has a tutorialEntity before setting it or use context.ReplaceTutorial().");
        }
        var entity = CreateEntity();
        entity.AddTutorial(newTutorialType);
        return entity;
    }

    /// <summary>
    /// Moving to another tutorial keeps the same entity; the stage is held separately in
    /// TutorialStage and is not reset here.
    /// </summary>
    public void ReplaceTutorial(TutorialType newTutorialType) {
        var entity = tutorialEntity;
        if (entity == null) {
            entity = SetTutorial(newTutorialType);
        } else {
            entity.ReplaceTutorial(newTutorialType);
        }
    }

    /// <summary>
    /// Removing the tutorial leaves any TutorialStage holder in place.
    /// </summary>
    public void RemoveTutorial() {
        tutorialEntity.Destroy();
    }

    public GameEntity tutorialStageEntity { get { return GetGroup(GameMatcher.TutorialStage).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException when no stage is stored.
    /// </summary>
    public TutorialStageComponent tutorialStage { get { return tutorialStageEntity.tutorialStage; } }
    public bool hasTutorialStage { get { return tutorialStageEntity != null; } }

    /// <summary>
    /// No range check on the stage number.
    /// </summary>
    public GameEntity SetTutorialStage(int newValue) {
        if (hasTutorialStage) {
            throw new Entitas.EntitasException("Could not set TutorialStage!\n" + this + " already has an entity with TutorialStageComponent!", "You should check if the context already has a tutorialStageEntity before setting it or use context.ReplaceTutorialStage().");
        }
        var entity = CreateEntity();
        entity.AddTutorialStage(newValue);
        return entity;
    }

    /// <summary>
    /// Advancing a stage means reading the current stage and passing it plus one, so 2 becomes 3
    /// only if 3 is passed.
    /// </summary>
    public void ReplaceTutorialStage(int newValue) {
        var entity = tutorialStageEntity;
        if (entity == null) {
            entity = SetTutorialStage(newValue);
        } else {
            entity.ReplaceTutorialStage(newValue);
        }
    }

    public void RemoveTutorialStage() {
        tutorialStageEntity.Destroy();
    }

    public GameEntity upgradesPanelOpenEntity { get { return GetGroup(GameMatcher.UpgradesPanelOpen).GetSingleEntity(); } }

    /// <summary>
    /// Opening and closing create and destroy its holder entity.
    /// </summary>
    public bool isUpgradesPanelOpen {
        get { return upgradesPanelOpenEntity != null; }
        set {
            var entity = upgradesPanelOpenEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isUpgradesPanelOpen = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity upgradesParentEntity { get { return GetGroup(GameMatcher.UpgradesParent).GetSingleEntity(); } }

    public bool isUpgradesParent {
        get { return upgradesParentEntity != null; }
        set {
            var entity = upgradesParentEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isUpgradesParent = true;
                } else {
                    // Destroys the holder when switched off.
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity upgradesTabEntity { get { return GetGroup(GameMatcher.UpgradesTab).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component holding the UpgradeTab; throws NullReferenceException without a
    /// holder.
    /// </summary>
    public UpgradesTabComponent upgradesTab { get { return upgradesTabEntity.upgradesTab; } }
    public bool hasUpgradesTab { get { return upgradesTabEntity != null; } }

    public GameEntity SetUpgradesTab(UpgradeTab newValue) {
        if (hasUpgradesTab) {
            throw new Entitas.EntitasException("Could not set UpgradesTab!\n" + this + " already has an entity with UpgradesTabComponent!", "You should check if the context already has a upgradesTabEntity before setting it or use context.ReplaceUpgradesTab().");
        }
        var entity = CreateEntity();
        entity.AddUpgradesTab(newValue);
        return entity;
    }

    /// <summary>
    /// Switching tabs on an existing holder replaces the component in place; with none it creates
    /// the holder through Set.
    /// </summary>
    public void ReplaceUpgradesTab(UpgradeTab newValue) {
        var entity = upgradesTabEntity;
        if (entity == null) {
            entity = SetUpgradesTab(newValue);
        } else {
            entity.ReplaceUpgradesTab(newValue);
        }
    }

    /// <summary>
    /// Destroys the tab holder; later reads must check hasUpgradesTab.
    /// </summary>
    public void RemoveUpgradesTab() {
        upgradesTabEntity.Destroy();
    }
}
