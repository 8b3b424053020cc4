public partial class ConfigEntity {

    /// <summary>
    /// Reads the component at the spriteConfig index; member names keep the lowercase spelling, as
    /// in hasspriteConfig.
    /// </summary>
    public spriteConfigComponent spriteConfig { get { return (spriteConfigComponent)GetComponent(ConfigComponentsLookup.spriteConfig); } }
    public bool hasspriteConfig { get { return HasComponent(ConfigComponentsLookup.spriteConfig); } }

    public void AddspriteConfig(ISpriteConfig newValue) {
        var index = ConfigComponentsLookup.spriteConfig;
        // CreateComponent may return a reused instance, so value is assigned before AddComponent
        // attaches it.
        var component = (spriteConfigComponent)CreateComponent(index, typeof(spriteConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component and hands it to ReplaceComponent, which adds it if the entity has
    /// none.
    /// </summary>
    public void ReplacespriteConfig(ISpriteConfig newValue) {
        var index = ConfigComponentsLookup.spriteConfig;
        var component = (spriteConfigComponent)CreateComponent(index, typeof(spriteConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component from the spriteConfig slot.
    /// </summary>
    public void RemovespriteConfig() {
        RemoveComponent(ConfigComponentsLookup.spriteConfig);
    }
}
