/*
 * Creates a matcher for the ViewConfig component on first access and caches it statically. The
 * shared name list is attached so the matcher shows component names.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matcherViewConfig;

    public static Entitas.IMatcher<ConfigEntity> ViewConfig {
        get {
            // Runs only while the cache is empty.
            if (_matcherViewConfig == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ViewConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherViewConfig = matcher;
            }

            return _matcherViewConfig;
        }
    }
}
