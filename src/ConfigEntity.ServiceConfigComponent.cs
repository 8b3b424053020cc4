public partial class ConfigEntity {

    /// <summary>
    /// Typed getter for the component stored under the ServiceConfig index.
    /// </summary>
    public ServiceConfigComponent serviceConfig { get { return (ServiceConfigComponent)GetComponent(ConfigComponentsLookup.ServiceConfig); } }
    public bool hasServiceConfig { get { return HasComponent(ConfigComponentsLookup.ServiceConfig); } }

    /// <summary>
    /// Add is meant for an entity that lacks this component; ReplaceServiceConfig covers both the
    /// present and absent cases.
    /// </summary>
    public void AddServiceConfig(IServiceConfig newValue) {
        var index = ConfigComponentsLookup.ServiceConfig;
        // CreateComponent can hand back a pooled instance, so value is assigned before attaching.
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceServiceConfig(IServiceConfig newValue) {
        var index = ConfigComponentsLookup.ServiceConfig;
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component; hasServiceConfig reads false afterwards.
    /// </summary>
    public void RemoveServiceConfig() {
        RemoveComponent(ConfigComponentsLookup.ServiceConfig);
    }
}
