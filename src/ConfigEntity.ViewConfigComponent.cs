public partial class ConfigEntity {

    /// <summary>
    /// Reads the component at the ViewConfig index, cast to its concrete type.
    /// </summary>
    public ViewConfigComponent viewConfig { get { return (ViewConfigComponent)GetComponent(ConfigComponentsLookup.ViewConfig); } }
    public bool hasViewConfig { get { return HasComponent(ConfigComponentsLookup.ViewConfig); } }

    public void AddViewConfig(IViewConfig newValue) {
        var index = ConfigComponentsLookup.ViewConfig;
        // The created instance may be reused, so value is set before AddComponent attaches it.
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new instance goes through ReplaceComponent, so an entity without the component gets it
    /// too.
    /// </summary>
    public void ReplaceViewConfig(IViewConfig newValue) {
        var index = ConfigComponentsLookup.ViewConfig;
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component from the ViewConfig slot.
    /// </summary>
    public void RemoveViewConfig() {
        RemoveComponent(ConfigComponentsLookup.ViewConfig);
    }
}
