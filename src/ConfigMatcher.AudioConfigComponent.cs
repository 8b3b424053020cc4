/*
 * Lazily builds a matcher for entities that have the AudioConfig component. It caches the matcher
 * and attaches the component name list so the matcher can show names instead of indices.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matcherAudioConfig;

    public static Entitas.IMatcher<ConfigEntity> AudioConfig {
        get {
            // Built on first access only; later reads return the same cached instance.
            if (_matcherAudioConfig == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.AudioConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherAudioConfig = matcher;
            }

            return _matcherAudioConfig;
        }
    }
}
