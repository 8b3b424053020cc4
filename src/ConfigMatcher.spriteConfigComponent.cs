/*
 * Creates a matcher for the spriteConfig component on first use and keeps it in a static field.
 * The shared name list is attached so the matcher can report component names.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matcherspriteConfig;

    public static Entitas.IMatcher<ConfigEntity> spriteConfig {
        get {
            // Runs only while nothing is cached yet.
            if (_matcherspriteConfig == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.spriteConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherspriteConfig = matcher;
            }

            return _matcherspriteConfig;
        }
    }
}
