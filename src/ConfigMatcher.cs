/*
 * Provides a cached matcher for the AppConfig component, plus AllOf and AnyOf shortcuts bound to
 * ConfigEntity. Combined matchers such as AllOf(ConfigComponentsLookup.GameConfig,
 * ConfigComponentsLookup.ViewConfig) then match only entities that hold both components.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matcherAppConfig;

    public static Entitas.IMatcher<ConfigEntity> AppConfig {
        get {
            if (_matcherAppConfig == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.AppConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherAppConfig = matcher;
            }

            return _matcherAppConfig;
        }
    }

    /// <summary>
    /// Builds a new matcher on each call and, unlike the cached properties, does not set
    /// componentNames.
    /// </summary>
    public static Entitas.IAllOfMatcher<ConfigEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<ConfigEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers, such as ConfigMatcher.GameConfig, instead of raw indices.
    /// </summary>
    public static Entitas.IAllOfMatcher<ConfigEntity> AllOf(params Entitas.IMatcher<ConfigEntity>[] matchers) {
        return Entitas.Matcher<ConfigEntity>.AllOf(matchers);
    }

    /// <summary>
    /// AnyOf matches entities that hold at least one of the listed components.
    /// </summary>
    public static Entitas.IAnyOfMatcher<ConfigEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<ConfigEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<ConfigEntity> AnyOf(params Entitas.IMatcher<ConfigEntity>[] matchers) {
        return Entitas.Matcher<ConfigEntity>.AnyOf(matchers);
    }
}
