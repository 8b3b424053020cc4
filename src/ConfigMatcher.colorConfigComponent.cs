/*
 * Lazily builds a matcher for entities that have colorConfig and caches it. The shared name list
 * is attached so the matcher prints component names.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matchercolorConfig;

    public static Entitas.IMatcher<ConfigEntity> colorConfig {
        get {
            // Runs only on first access.
            if (_matchercolorConfig == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.colorConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matchercolorConfig = matcher;
            }

            return _matchercolorConfig;
        }
    }
}
