public partial class ConfigEntity {

    /// <summary>
    /// Reads the component stored at the AudioConfig index and casts it to AudioConfigComponent.
    /// </summary>
    public AudioConfigComponent audioConfig { get { return (AudioConfigComponent)GetComponent(ConfigComponentsLookup.AudioConfig); } }
    public bool hasAudioConfig { get { return HasComponent(ConfigComponentsLookup.AudioConfig); } }

    public void AddAudioConfig(IAudioConfig newValue) {
        var index = ConfigComponentsLookup.AudioConfig;
        // CreateComponent may hand back a reused instance for this index, so value is assigned
        // before the component is attached.
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAudioConfig(IAudioConfig newValue) {
        var index = ConfigComponentsLookup.AudioConfig;
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        // Builds a fresh component instead of editing the attached one, so the change goes through
        // ReplaceComponent, which also works when the entity lacks the component.
        ReplaceComponent(index, component);
    }

    public void RemoveAudioConfig() {
        RemoveComponent(ConfigComponentsLookup.AudioConfig);
    }
}
