/// <summary>
/// Gives every App-context component a fixed integer index, builds the App context from that table,
/// and adds singleton accessors for components that live on at most one entity. The constants, the
/// name array and the type array are parallel: index i means the same component in all three, and
/// TotalComponents sets how many component slots each entity has. AppContext passes them to the
/// Entitas base context. Its properties find the single holder through a group matcher. Flag
/// properties create or destroy a dedicated entity. Value components go through Set, Replace and
/// Remove: Set refuses a second holder, and Replace falls back to Set.
/// </summary>
public static class AppComponentsLookup {

    /// <summary>
    /// Indices run from 0 to 26 with no gaps, and each one is the slot an entity uses for that
    /// component, so inserting a component shifts every later index and both arrays must change
    /// with it.
    /// </summary>
    public const int AllScenesPreloaded = 0;
    public const int AllServicesInitialized = 1;
    public const int AnyAllScenesPreloadedListener = 2;
    public const int AnyAllServicesInitializedListener = 3;
    public const int AnyAppInitializedListener = 4;
    public const int AnyAppPausedListener = 5;
    public const int AnyAppPausedRemovedListener = 6;
    public const int AnyContinueWithGdprConsentListener = 7;
    public const int AnyProgressListener = 8;
    public const int AnyRewardedVideoIsAvailableListener = 9;
    public const int AppInitialized = 10;
    public const int AppPaused = 11;
    public const int AsyncLoading = 12;
    public const int AsyncOperation = 13;
    public const int ContinueWithGdprConsent = 14;
    public const int DiscFull = 15;
    public const int FirebaseMessagingMessage = 16;
    public const int FirebaseMessagingToken = 17;
    public const int Gdpr = 18;
    public const int Localization = 19;
    public const int MainThreadDispatcher = 20;
    public const int PendingInitialization = 21;
    public const int Preloading = 22;
    public const int Progress = 23;
    public const int RewardedVideoIsAvailable = 24;
    public const int SceneBuildIndex = 25;
    public const int Scene = 26;

    /// <summary>
    /// This is the highest index plus one and matches the length of both arrays; the context uses
    /// it to size each entity's component storage, so an index at or above 27 is out of range.
    /// </summary>
    public const int TotalComponents = 27;

    /// <summary>
    /// componentNames[i] names the component at index i; for example, componentNames[16] is
    /// "FirebaseMessagingMessage", matching the constant FirebaseMessagingMessage = 16.
    /// </summary>
    public static readonly string[] componentNames = {
        "AllScenesPreloaded",
        "AllServicesInitialized",
        "AnyAllScenesPreloadedListener",
        "AnyAllServicesInitializedListener",
        "AnyAppInitializedListener",
        "AnyAppPausedListener",
        "AnyAppPausedRemovedListener",
        "AnyContinueWithGdprConsentListener",
        "AnyProgressListener",
        "AnyRewardedVideoIsAvailableListener",
        "AppInitialized",
        "AppPaused",
        "AsyncLoading",
        "AsyncOperation",
        "ContinueWithGdprConsent",
        "DiscFull",
        "FirebaseMessagingMessage",
        "FirebaseMessagingToken",
        "Gdpr",
        "Localization",
        "MainThreadDispatcher",
        "PendingInitialization",
        "Preloading",
        "Progress",
        "RewardedVideoIsAvailable",
        "SceneBuildIndex",
        "Scene"
    };

    /// <summary>
    /// componentTypes[i] is the class for index i; indices 16 and 17 hold types whose names have no
    /// Component suffix. Reordering this array without the other two would pair an index with the
    /// wrong name or type.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AllScenesPreloadedComponent),
        typeof(AllServicesInitializedComponent),
        typeof(AnyAllScenesPreloadedListenerComponent),
        typeof(AnyAllServicesInitializedListenerComponent),
        typeof(AnyAppInitializedListenerComponent),
        typeof(AnyAppPausedListenerComponent),
        typeof(AnyAppPausedRemovedListenerComponent),
        typeof(AnyContinueWithGdprConsentListenerComponent),
        typeof(AnyProgressListenerComponent),
        typeof(AnyRewardedVideoIsAvailableListenerComponent),
        typeof(AppInitializedComponent),
        typeof(AppPausedComponent),
        typeof(AsyncLoadingComponent),
        typeof(AsyncOperationComponent),
        typeof(ContinueWithGdprConsentComponent),
        typeof(DiscFullComponent),
        typeof(FirebaseMessagingMessage),
        typeof(FirebaseMessagingToken),
        typeof(GdprComponent),
        typeof(LocalizationComponent),
        typeof(MainThreadDispatcherComponent),
        typeof(PendingInitializationComponent),
        typeof(PreloadingComponent),
        typeof(ProgressComponent),
        typeof(RewardedVideoIsAvailableComponent),
        typeof(SceneBuildIndexComponent),
        typeof(SceneComponent)
    };
}

/// <summary>
/// Keeps no state of its own beyond the base context; every accessor below looks up its entity
/// through a group each time it is read.
/// </summary>
public sealed class AppContext : Entitas.Context<AppEntity> {

    /// <summary>
    /// The base arguments, in order, are: the component slot count, 0 as the first creation index,
    /// a ContextInfo holding the context name and the parallel arrays, a factory that gives each
    /// entity a SafeAERC reference counter, and a factory that creates new AppEntity instances.
    /// </summary>
    public AppContext()
        : base(
            AppComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "App",
                AppComponentsLookup.componentNames,
                AppComponentsLookup.componentTypes
            ),
            entity => new Entitas.SafeAERC(entity),
            () => new AppEntity()
        ) { }

    /// <summary>
    /// GetGroup returns the cached group for this matcher. GetSingleEntity returns null when the
    /// group is empty and throws when more than one entity matches, so every accessor depends on
    /// there being at most one holder.
    /// </summary>
    public AppEntity allScenesPreloadedEntity { get { return GetGroup(AppMatcher.AllScenesPreloaded).GetSingleEntity(); } }
    public bool areAllScenesPreloaded {
        get { return allScenesPreloadedEntity != null; }
        set {
            var entity = allScenesPreloadedEntity;
            // Trace: setting true with no entity gives true != false, so an entity is created;
            // setting true when the entity exists gives true != true, so nothing happens. Repeated
            // sets therefore never make a second holder.
            if (value != (entity != null)) {
                if (value) {
                    // Creates a fresh entity and sets the entity-level flag on it, which adds the
                    // component and puts the entity into the group read above.
                    CreateEntity().areAllScenesPreloaded = true;
                } else {
                    // Clearing destroys the whole entity instead of only removing the flag, so any
                    // other component placed on that same entity is lost as well.
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity allServicesInitializedEntity { get { return GetGroup(AppMatcher.AllServicesInitialized).GetSingleEntity(); } }
    public bool areAllServicesInitialized {
        // No value is cached; the answer comes from the group each time, so it also reflects flags
        // set or removed directly on entities.
        get { return allServicesInitializedEntity != null; }
        set {
            var entity = allServicesInitializedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().areAllServicesInitialized = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity appInitializedEntity { get { return GetGroup(AppMatcher.AppInitialized).GetSingleEntity(); } }
    public bool isAppInitialized {
        get { return appInitializedEntity != null; }
        set {
            var entity = appInitializedEntity;
            // Setting false when no entity exists does nothing, since false equals (null != null).
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAppInitialized = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity appPausedEntity { get { return GetGroup(AppMatcher.AppPaused).GetSingleEntity(); } }
    public bool isAppPaused {
        get { return appPausedEntity != null; }
        set {
            var entity = appPausedEntity;
            // Setting false and then true destroys one entity and creates another, so the holder
            // is a different object after the toggle.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAppPaused = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity asyncLoadingEntity { get { return GetGroup(AppMatcher.AsyncLoading).GetSingleEntity(); } }
    public bool isAsyncLoading {
        get { return asyncLoadingEntity != null; }
        set {
            var entity = asyncLoadingEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAsyncLoading = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity continueWithGdprConsentEntity { get { return GetGroup(AppMatcher.ContinueWithGdprConsent).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the holder with no null check, so call it only when hasContinueWithGdprConsent
    /// is true; with no holder the entity is null and the access throws.
    /// </summary>
    public ContinueWithGdprConsentComponent continueWithGdprConsent { get { return continueWithGdprConsentEntity.continueWithGdprConsent; } }
    public bool hasContinueWithGdprConsent { get { return continueWithGdprConsentEntity != null; } }

    /// <summary>
    /// Only creates: it throws EntitasException when a holder already exists and leaves the stored
    /// value unchanged. It returns the new entity, so callers can add more components to it.
    /// </summary>
    public AppEntity SetContinueWithGdprConsent(bool newValue) {
        if (hasContinueWithGdprConsent) {
            throw new Entitas.EntitasException("Could not set ContinueWithGdprConsent!\n" + this + " already has an entity with ContinueWithGdprConsentComponent!",
                "You should check if the context already has a continueWithGdprConsentEntity before setting it or use context.ReplaceContinueWithGdprConsent().");
        }
        var entity = CreateEntity();
        entity.AddContinueWithGdprConsent(newValue);
        return entity;
    }

    /// <summary>
    /// Works from either state: with no holder it creates one through Set, whose duplicate check
    /// then passes; otherwise it replaces the value on the existing entity.
    /// </summary>
    public void ReplaceContinueWithGdprConsent(bool newValue) {
        var entity = continueWithGdprConsentEntity;
        if (entity == null) {
            entity = SetContinueWithGdprConsent(newValue);
        } else {
            entity.ReplaceContinueWithGdprConsent(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder entity itself, along with any other components on it; the precondition
    /// is that hasContinueWithGdprConsent is true, because a missing holder leaves a null entity.
    /// </summary>
    public void RemoveContinueWithGdprConsent() {
        continueWithGdprConsentEntity.Destroy();
    }

    public AppEntity discFullEntity { get { return GetGroup(AppMatcher.DiscFull).GetSingleEntity(); } }
    public bool isDiscFull {
        get { return discFullEntity != null; }
        set {
            var entity = discFullEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Same flag pattern as above: at most one entity ever carries DiscFull.
                    CreateEntity().isDiscFull = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public AppEntity firebaseMessagingTokenEntity { get { return GetGroup(AppMatcher.FirebaseMessagingToken).GetSingleEntity(); } }
    public FirebaseMessagingToken firebaseMessagingToken { get { return firebaseMessagingTokenEntity.firebaseMessagingToken; } }
    public bool hasFirebaseMessagingToken { get { return firebaseMessagingTokenEntity != null; } }

    /// <summary>
    /// On a context with no token, the first call creates the holder; a second call throws for any
    /// string, even the same one, so updates must go through ReplaceFirebaseMessagingToken.
    /// </summary>
    public AppEntity SetFirebaseMessagingToken(string newValue) {
        if (hasFirebaseMessagingToken) {
            throw new Entitas.EntitasException("Could not set FirebaseMessagingToken!\n" + this + " already has an entity with FirebaseMessagingToken!",
                "You should check if the context already has a firebaseMessagingTokenEntity before setting it or use context.ReplaceFirebaseMessagingToken().");
        }
        var entity = CreateEntity();
        entity.AddFirebaseMessagingToken(newValue);
        return entity;
    }

    public void ReplaceFirebaseMessagingToken(string newValue) {
        var entity = firebaseMessagingTokenEntity;
        if (entity == null) {
            entity = SetFirebaseMessagingToken(newValue);
        } else {
            entity.ReplaceFirebaseMessagingToken(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder, so a later ReplaceFirebaseMessagingToken creates a fresh entity through
    /// Set.
    /// </summary>
    public void RemoveFirebaseMessagingToken() {
        firebaseMessagingTokenEntity.Destroy();
    }

    public AppEntity gdprEntity { get { return GetGroup(AppMatcher.Gdpr).GetSingleEntity(); } }
    public GdprComponent gdpr { get { return gdprEntity.gdpr; } }
    public bool hasGdpr { get { return gdprEntity != null; } }

    /// <summary>
    /// Same create-only rule, storing a GdprConsent value on a new dedicated entity.
    /// </summary>
    public AppEntity SetGdpr(GdprConsent newValue) {
        if (hasGdpr) {
            throw new Entitas.EntitasException("Could not set Gdpr!\n" + this + " already has an entity with GdprComponent!",
                "You should check if the context already has a gdprEntity before setting it or use context.ReplaceGdpr().");
        }
        var entity = CreateEntity();
        entity.AddGdpr(newValue);
        return entity;
    }

    /// <summary>
    /// Unlike SetGdpr, this is safe to call repeatedly, because it reuses the existing holder
    /// whenever there is one.
    /// </summary>
    public void ReplaceGdpr(GdprConsent newValue) {
        var entity = gdprEntity;
        if (entity == null) {
            entity = SetGdpr(newValue);
        } else {
            entity.ReplaceGdpr(newValue);
        }
    }

    public void RemoveGdpr() {
        gdprEntity.Destroy();
    }

    public AppEntity localizationEntity { get { return GetGroup(AppMatcher.Localization).GetSingleEntity(); } }
    public LocalizationComponent localization { get { return localizationEntity.localization; } }
    public bool hasLocalization { get { return localizationEntity != null; } }

    /// <summary>
    /// Stores a Localization value; a second Set throws, so use ReplaceLocalization to switch the
    /// value.
    /// </summary>
    public AppEntity SetLocalization(Localization newValue) {
        if (hasLocalization) {
            throw new Entitas.EntitasException("Could not set Localization!\n" + this + " already has an entity with LocalizationComponent!",
                "You should check if the context already has a localizationEntity before setting it or use context.ReplaceLocalization().");
        }
        var entity = CreateEntity();
        entity.AddLocalization(newValue);
        return entity;
    }

    public void ReplaceLocalization(Localization newValue) {
        var entity = localizationEntity;
        if (entity == null) {
            entity = SetLocalization(newValue);
        } else {
            entity.ReplaceLocalization(newValue);
        }
    }

    /// <summary>
    /// The precondition is hasLocalization; afterwards the localization getter has no holder to
    /// read from.
    /// </summary>
    public void RemoveLocalization() {
        localizationEntity.Destroy();
    }

    public AppEntity mainThreadDispatcherEntity { get { return GetGroup(AppMatcher.MainThreadDispatcher).GetSingleEntity(); } }
    public MainThreadDispatcherComponent mainThreadDispatcher { get { return mainThreadDispatcherEntity.mainThreadDispatcher; } }
    public bool hasMainThreadDispatcher { get { return mainThreadDispatcherEntity != null; } }

    /// <summary>
    /// Stores a reference to the given Dispatcher in a component on one entity, so at most one
    /// dispatcher is registered per context.
    /// </summary>
    public AppEntity SetMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        if (hasMainThreadDispatcher) {
            throw new Entitas.EntitasException("Could not set MainThreadDispatcher!\n" + this + " already has an entity with MainThreadDispatcherComponent!",
                "You should check if the context already has a mainThreadDispatcherEntity before setting it or use context.ReplaceMainThreadDispatcher().");
        }
        var entity = CreateEntity();
        entity.AddMainThreadDispatcher(newValue);
        return entity;
    }

    public void ReplaceMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var entity = mainThreadDispatcherEntity;
        if (entity == null) {
            entity = SetMainThreadDispatcher(newValue);
        } else {
            entity.ReplaceMainThreadDispatcher(newValue);
        }
    }

    /// <summary>
    /// Destroys only the holder entity and its component reference.
    /// </summary>
    public void RemoveMainThreadDispatcher() {
        mainThreadDispatcherEntity.Destroy();
    }

    public AppEntity rewardedVideoIsAvailableEntity { get { return GetGroup(AppMatcher.RewardedVideoIsAvailable).GetSingleEntity(); } }
    /// <summary>
    /// hasRewardedVideoIsAvailable only says that a holder exists; the bool lives inside the
    /// component, so a stored false still makes has return true, and this getter must then be read
    /// for the actual value.
    /// </summary>
    public RewardedVideoIsAvailableComponent rewardedVideoIsAvailable { get { return rewardedVideoIsAvailableEntity.rewardedVideoIsAvailable; } }
    public bool hasRewardedVideoIsAvailable { get { return rewardedVideoIsAvailableEntity != null; } }

    public AppEntity SetRewardedVideoIsAvailable(bool newValue) {
        if (hasRewardedVideoIsAvailable) {
            throw new Entitas.EntitasException("Could not set RewardedVideoIsAvailable!\n" + this + " already has an entity with RewardedVideoIsAvailableComponent!",
                "You should check if the context already has a rewardedVideoIsAvailableEntity before setting it or use context.ReplaceRewardedVideoIsAvailable().");
        }
        var entity = CreateEntity();
        entity.AddRewardedVideoIsAvailable(newValue);
        return entity;
    }

    /// <summary>
    /// Updating the availability bool from either state goes through here; repeated calls keep a
    /// single holder entity.
    /// </summary>
    public void ReplaceRewardedVideoIsAvailable(bool newValue) {
        var entity = rewardedVideoIsAvailableEntity;
        if (entity == null) {
            entity = SetRewardedVideoIsAvailable(newValue);
        } else {
            entity.ReplaceRewardedVideoIsAvailable(newValue);
        }
    }

    /// <summary>
    /// The precondition is hasRewardedVideoIsAvailable; after removal, the has property returns
    /// false until Set or Replace is called again.
    /// </summary>
    public void RemoveRewardedVideoIsAvailable() {
        rewardedVideoIsAvailableEntity.Destroy();
    }
}
