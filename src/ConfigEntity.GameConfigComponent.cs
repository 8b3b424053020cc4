public partial class ConfigEntity {

    /// <summary>
    /// Reads the component at the GameConfig index, cast to GameConfigComponent.
    /// </summary>
    public GameConfigComponent gameConfig { get { return (GameConfigComponent)GetComponent(ConfigComponentsLookup.GameConfig); } }
    public bool hasGameConfig { get { return HasComponent(ConfigComponentsLookup.GameConfig); } }

    public void AddGameConfig(IGameConfig newValue) {
        var index = ConfigComponentsLookup.GameConfig;
        // The instance from CreateComponent may be reused, so value is set before AddComponent
        // attaches it.
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component instead of mutating the attached one, so the update passes through
    /// ReplaceComponent.
    /// </summary>
    public void ReplaceGameConfig(IGameConfig newValue) {
        var index = ConfigComponentsLookup.GameConfig;
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameConfig() {
        RemoveComponent(ConfigComponentsLookup.GameConfig);
    }
}
