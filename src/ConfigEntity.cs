public sealed partial class ConfigEntity : Entitas.Entity {

    /// <summary>
    /// This part declares the base class Entitas.Entity and seals ConfigEntity; the other partial
    /// files add accessors for the remaining components.
    /// </summary>
    public AppConfigComponent appConfig { get { return (AppConfigComponent)GetComponent(ConfigComponentsLookup.AppConfig); } }
    public bool hasAppConfig { get { return HasComponent(ConfigComponentsLookup.AppConfig); } }

    public void AddAppConfig(IAppConfig newValue) {
        var index = ConfigComponentsLookup.AppConfig;
        // Follows the same pattern as the other accessors: create the component, assign value,
        // then attach it under the AppConfig index.
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new instance through ReplaceComponent rather than editing the attached one.
    /// </summary>
    public void ReplaceAppConfig(IAppConfig newValue) {
        var index = ConfigComponentsLookup.AppConfig;
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component stored in the AppConfig slot.
    /// </summary>
    public void RemoveAppConfig() {
        RemoveComponent(ConfigComponentsLookup.AppConfig);
    }
}
