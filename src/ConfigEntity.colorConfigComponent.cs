public partial class ConfigEntity {

    /// <summary>
    /// Members keep the component's lowercase spelling, so the flag is hascolorConfig and the
    /// methods are AddcolorConfig, ReplacecolorConfig and RemovecolorConfig.
    /// </summary>
    public colorConfigComponent colorConfig { get { return (colorConfigComponent)GetComponent(ConfigComponentsLookup.colorConfig); } }
    public bool hascolorConfig { get { return HasComponent(ConfigComponentsLookup.colorConfig); } }

    public void AddcolorConfig(IColorConfig newValue) {
        var index = ConfigComponentsLookup.colorConfig;
        // value is set on the created instance, which may be pooled, before it is attached.
        var component = (colorConfigComponent)CreateComponent(index, typeof(colorConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works whether or not the entity already has the component.
    /// </summary>
    public void ReplacecolorConfig(IColorConfig newValue) {
        var index = ConfigComponentsLookup.colorConfig;
        var component = (colorConfigComponent)CreateComponent(index, typeof(colorConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovecolorConfig() {
        RemoveComponent(ConfigComponentsLookup.colorConfig);
    }
}
