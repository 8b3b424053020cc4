/// <summary>
/// Supplies the matchers that select entities in the App context, one for each component index
/// named in AppComponentsLookup, plus helpers for building AllOf and AnyOf combinations. Each
/// property builds a single-index AllOf matcher on its first read. It then attaches
/// AppComponentsLookup.componentNames to that matcher and keeps it in a static field, so later
/// reads return the same instance. The four helpers pass straight through to
/// Entitas.Matcher&lt;AppEntity&gt;; they build a new matcher on every call and attach no component
/// names.
/// </summary>
public sealed class AppMatcher {

    /// <summary>
    /// Each property below has one cache slot. The slot stays null until the property is first read
    /// and then holds that matcher for the rest of the run, because nothing here clears it.
    /// </summary>
    static Entitas.IMatcher<AppEntity> _matcherAllScenesPreloaded;
    static Entitas.IMatcher<AppEntity> _matcherAllServicesInitialized;
    static Entitas.IMatcher<AppEntity> _matcherAnyAllScenesPreloadedListener;
    static Entitas.IMatcher<AppEntity> _matcherAnyAllServicesInitializedListener;
    static Entitas.IMatcher<AppEntity> _matcherAnyAppInitializedListener;
    static Entitas.IMatcher<AppEntity> _matcherAnyAppPausedListener;
    static Entitas.IMatcher<AppEntity> _matcherAnyAppPausedRemovedListener;
    static Entitas.IMatcher<AppEntity> _matcherAnyContinueWithGdprConsentListener;
    static Entitas.IMatcher<AppEntity> _matcherAnyProgressListener;
    static Entitas.IMatcher<AppEntity> _matcherAnyRewardedVideoIsAvailableListener;
    static Entitas.IMatcher<AppEntity> _matcherAppInitialized;
    static Entitas.IMatcher<AppEntity> _matcherAppPaused;
    static Entitas.IMatcher<AppEntity> _matcherAsyncLoading;
    static Entitas.IMatcher<AppEntity> _matcherAsyncOperation;
    static Entitas.IMatcher<AppEntity> _matcherContinueWithGdprConsent;
    static Entitas.IMatcher<AppEntity> _matcherDiscFull;
    static Entitas.IMatcher<AppEntity> _matcherFirebaseMessagingMessage;
    static Entitas.IMatcher<AppEntity> _matcherFirebaseMessagingToken;
    static Entitas.IMatcher<AppEntity> _matcherGdpr;
    static Entitas.IMatcher<AppEntity> _matcherLocalization;
    static Entitas.IMatcher<AppEntity> _matcherMainThreadDispatcher;
    static Entitas.IMatcher<AppEntity> _matcherPendingInitialization;
    static Entitas.IMatcher<AppEntity> _matcherPreloading;
    static Entitas.IMatcher<AppEntity> _matcherProgress;
    static Entitas.IMatcher<AppEntity> _matcherRewardedVideoIsAvailable;
    static Entitas.IMatcher<AppEntity> _matcherSceneBuildIndex;
    static Entitas.IMatcher<AppEntity> _matcherScene;

    /// <summary>
    /// Matches entities that have every listed component index. For example,
    /// AllOf(AppComponentsLookup.AppPaused, AppComponentsLookup.Progress) rejects an entity that
    /// holds only Progress. The result is new on each call and carries no component names, so its
    /// text form shows bare index numbers.
    /// </summary>
    public static Entitas.IAllOfMatcher<AppEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<AppEntity>.AllOf(indices);
    }

    /// <summary>
    /// Builds the same kind of all-of matcher from matchers instead of raw indices. Callers can
    /// therefore combine properties such as AppMatcher.AppPaused and AppMatcher.Progress without
    /// reading index numbers from AppComponentsLookup.
    /// </summary>
    public static Entitas.IAllOfMatcher<AppEntity> AllOf(params Entitas.IMatcher<AppEntity>[] matchers) {
        return Entitas.Matcher<AppEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches an entity that holds at least one of the listed components. With AppPaused and
    /// Progress, an entity with only one of them passes, and so does an entity with both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<AppEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<AppEntity>.AnyOf(indices);
    }

    /// <summary>
    /// The any-of form of the matcher overload above. It lets callers pass properties such as
    /// AppMatcher.AsyncLoading directly.
    /// </summary>
    public static Entitas.IAnyOfMatcher<AppEntity> AnyOf(params Entitas.IMatcher<AppEntity>[] matchers) {
        return Entitas.Matcher<AppEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// The property is typed IMatcher rather than the all-of interface, so callers do not chain
    /// extra conditions onto the shared cached instance; they combine it through the helpers above
    /// instead.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AllScenesPreloaded {
        get {
            // A null slot means this is the first read, so the matcher is built, named and stored.
            // Every later read goes straight to the return and gets the same object.
            if (_matcherAllScenesPreloaded == null) {
                // The cast to the concrete Matcher class is needed because the all-of interface
                // returned by AllOf does not expose componentNames, which the next line sets.
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AllScenesPreloaded);
                // The names only change how the matcher prints as text, for example inside Entitas
                // exception messages, where it shows component names instead of index numbers.
                // Matching itself still compares only the index.
                matcher.componentNames = AppComponentsLookup.componentNames;
                // The matcher is stored only after its names are set, so a cached matcher always
                // carries them.
                _matcherAllScenesPreloaded = matcher;
            }

            return _matcherAllScenesPreloaded;
        }
    }

    /// <summary>
    /// Tests a single index, so it matches any entity that has AllServicesInitialized, whatever
    /// other components that entity also holds.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AllServicesInitialized {
        get {
            if (_matcherAllServicesInitialized == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AllServicesInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAllServicesInitialized = matcher;
            }

            return _matcherAllServicesInitialized;
        }
    }

    /// <summary>
    /// Matches entities that carry the listener component for AllScenesPreloaded. That index is
    /// distinct from the AllScenesPreloaded index itself, so an entity with only the plain
    /// component does not match here.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAllScenesPreloadedListener {
        get {
            if (_matcherAnyAllScenesPreloadedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAllScenesPreloadedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAllScenesPreloadedListener = matcher;
            }

            return _matcherAnyAllScenesPreloadedListener;
        }
    }

    public static Entitas.IMatcher<AppEntity> AnyAllServicesInitializedListener {
        get {
            if (_matcherAnyAllServicesInitializedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAllServicesInitializedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAllServicesInitializedListener = matcher;
            }

            return _matcherAnyAllServicesInitializedListener;
        }
    }

    public static Entitas.IMatcher<AppEntity> AnyAppInitializedListener {
        get {
            if (_matcherAnyAppInitializedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppInitializedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppInitializedListener = matcher;
            }

            return _matcherAnyAppInitializedListener;
        }
    }

    /// <summary>
    /// AnyAppPausedListener and AnyAppPausedRemovedListener below use different indices. An entity
    /// with just one of these two listener components matches only that one property.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AnyAppPausedListener {
        get {
            if (_matcherAnyAppPausedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppPausedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppPausedListener = matcher;
            }

            return _matcherAnyAppPausedListener;
        }
    }

    public static Entitas.IMatcher<AppEntity> AnyAppPausedRemovedListener {
        get {
            if (_matcherAnyAppPausedRemovedListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppPausedRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppPausedRemovedListener = matcher;
            }

            return _matcherAnyAppPausedRemovedListener;
        }
    }

    public static Entitas.IMatcher<AppEntity> AnyContinueWithGdprConsentListener {
        get {
            if (_matcherAnyContinueWithGdprConsentListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyContinueWithGdprConsentListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyContinueWithGdprConsentListener = matcher;
            }

            return _matcherAnyContinueWithGdprConsentListener;
        }
    }

    public static Entitas.IMatcher<AppEntity> AnyProgressListener {
        get {
            if (_matcherAnyProgressListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyProgressListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyProgressListener = matcher;
            }

            return _matcherAnyProgressListener;
        }
    }

    public static Entitas.IMatcher<AppEntity> AnyRewardedVideoIsAvailableListener {
        get {
            if (_matcherAnyRewardedVideoIsAvailableListener == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyRewardedVideoIsAvailableListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyRewardedVideoIsAvailableListener = matcher;
            }

            return _matcherAnyRewardedVideoIsAvailableListener;
        }
    }

    /// <summary>
    /// Reading this property always returns the same object. Code that compares matchers by
    /// reference therefore sees a single AppInitialized matcher across the whole run.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AppInitialized {
        get {
            if (_matcherAppInitialized == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppInitialized = matcher;
            }

            return _matcherAppInitialized;
        }
    }

    public static Entitas.IMatcher<AppEntity> AppPaused {
        get {
            if (_matcherAppPaused == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppPaused);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppPaused = matcher;
            }

            return _matcherAppPaused;
        }
    }

    /// <summary>
    /// AsyncLoading and AsyncOperation below are separate indices. An entity with only
    /// AsyncOperation is not matched here.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> AsyncLoading {
        get {
            if (_matcherAsyncLoading == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AsyncLoading);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAsyncLoading = matcher;
            }

            return _matcherAsyncLoading;
        }
    }

    public static Entitas.IMatcher<AppEntity> AsyncOperation {
        get {
            if (_matcherAsyncOperation == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AsyncOperation);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAsyncOperation = matcher;
            }

            return _matcherAsyncOperation;
        }
    }

    public static Entitas.IMatcher<AppEntity> ContinueWithGdprConsent {
        get {
            if (_matcherContinueWithGdprConsent == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.ContinueWithGdprConsent);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherContinueWithGdprConsent = matcher;
            }

            return _matcherContinueWithGdprConsent;
        }
    }

    /// <summary>
    /// This follows the same lazy build-and-cache steps as every other property. The only
    /// differences between properties are the cache slot used and the AppComponentsLookup index
    /// passed to AllOf.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> DiscFull {
        get {
            if (_matcherDiscFull == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.DiscFull);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherDiscFull = matcher;
            }

            return _matcherDiscFull;
        }
    }

    public static Entitas.IMatcher<AppEntity> FirebaseMessagingMessage {
        get {
            if (_matcherFirebaseMessagingMessage == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.FirebaseMessagingMessage);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherFirebaseMessagingMessage = matcher;
            }

            return _matcherFirebaseMessagingMessage;
        }
    }

    public static Entitas.IMatcher<AppEntity> FirebaseMessagingToken {
        get {
            if (_matcherFirebaseMessagingToken == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.FirebaseMessagingToken);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherFirebaseMessagingToken = matcher;
            }

            return _matcherFirebaseMessagingToken;
        }
    }

    /// <summary>
    /// Matches on the Gdpr component alone. ContinueWithGdprConsent and its listener each have
    /// their own matchers, so an entity holding only those is not matched here.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Gdpr {
        get {
            if (_matcherGdpr == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Gdpr);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherGdpr = matcher;
            }

            return _matcherGdpr;
        }
    }

    public static Entitas.IMatcher<AppEntity> Localization {
        get {
            if (_matcherLocalization == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Localization);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherLocalization = matcher;
            }

            return _matcherLocalization;
        }
    }

    public static Entitas.IMatcher<AppEntity> MainThreadDispatcher {
        get {
            if (_matcherMainThreadDispatcher == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.MainThreadDispatcher);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherMainThreadDispatcher = matcher;
            }

            return _matcherMainThreadDispatcher;
        }
    }

    /// <summary>
    /// The first read allocates the matcher. Reading it inside a frequently run loop after that
    /// costs only a null check and a return.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> PendingInitialization {
        get {
            if (_matcherPendingInitialization == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.PendingInitialization);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherPendingInitialization = matcher;
            }

            return _matcherPendingInitialization;
        }
    }

    public static Entitas.IMatcher<AppEntity> Preloading {
        get {
            if (_matcherPreloading == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Preloading);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherPreloading = matcher;
            }

            return _matcherPreloading;
        }
    }

    /// <summary>
    /// Progress and AnyProgressListener use different indices. A matcher for one never selects
    /// entities that hold only the other.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Progress {
        get {
            if (_matcherProgress == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Progress);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherProgress = matcher;
            }

            return _matcherProgress;
        }
    }

    public static Entitas.IMatcher<AppEntity> RewardedVideoIsAvailable {
        get {
            if (_matcherRewardedVideoIsAvailable == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.RewardedVideoIsAvailable);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherRewardedVideoIsAvailable = matcher;
            }

            return _matcherRewardedVideoIsAvailable;
        }
    }

    /// <summary>
    /// SceneBuildIndex and Scene below are distinct components. To require both, combine them with
    /// AllOf(AppMatcher.SceneBuildIndex, AppMatcher.Scene).
    /// </summary>
    public static Entitas.IMatcher<AppEntity> SceneBuildIndex {
        get {
            if (_matcherSceneBuildIndex == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SceneBuildIndex);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSceneBuildIndex = matcher;
            }

            return _matcherSceneBuildIndex;
        }
    }

    /// <summary>
    /// This is the last cached matcher. It follows the same first-read build as the others and uses
    /// its own static slot, _matcherScene.
    /// </summary>
    public static Entitas.IMatcher<AppEntity> Scene {
        get {
            if (_matcherScene == null) {
                var matcher = (Entitas.Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Scene);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherScene = matcher;
            }

            // On every read after the first, this returns the instance stored on the first read.
            return _matcherScene;
        }
    }
}
