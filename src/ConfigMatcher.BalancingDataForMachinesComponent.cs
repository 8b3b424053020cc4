/*
 * Builds a matcher for entities holding the balancing component on first access and caches it in a
 * static field. It also gives the matcher the shared name list so output shows component names.
 */
using Entitas;

public sealed partial class ConfigMatcher {

    static Entitas.IMatcher<ConfigEntity> _matcherBalancingDataForMachines;

    public static Entitas.IMatcher<ConfigEntity> BalancingDataForMachines {
        get {
            // Later calls skip this block and reuse the stored matcher.
            if (_matcherBalancingDataForMachines == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.BalancingDataForMachines);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherBalancingDataForMachines = matcher;
            }

            return _matcherBalancingDataForMachines;
        }
    }
}
