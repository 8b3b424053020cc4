/*
 * Lazily creates a matcher for entities carrying the ServiceConfig component and keeps it in a
 * static cache. The name list is attached so the matcher describes itself by component names.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matcherServiceConfig;

    public static Entitas.IMatcher<ConfigEntity> ServiceConfig {
        get {
            // Skipped once the matcher is cached.
            if (_matcherServiceConfig == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ServiceConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherServiceConfig = matcher;
            }

            return _matcherServiceConfig;
        }
    }
}
