/*
 * Creates a matcher for the GameConfig component on first use and caches it statically. The
 * lookup's names are attached so the matcher reports readable component names.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matcherGameConfig;

    public static Entitas.IMatcher<ConfigEntity> GameConfig {
        get {
            // Runs only while the cache is empty.
            if (_matcherGameConfig == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.GameConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherGameConfig = matcher;
            }

            return _matcherGameConfig;
        }
    }
}
