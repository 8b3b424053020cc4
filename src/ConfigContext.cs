/*
 * Keeps the Config context's singleton entities, one for each configuration kind, and offers get,
 * has, set, replace and remove operations for each kind. It also offers shortcut properties that
 * return the stored config objects. Each kind is found by asking for the group of its
 * ConfigMatcher and taking that group's single entity, which allows at most one entity per kind.
 * Set creates the entity and refuses to create a second one; Replace updates the existing entity
 * or falls back to Set; Remove destroys the entity. The shortcut properties at the end read
 * through these accessors, so the matching entity must already exist.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class ConfigContext : Entitas.Context<ConfigEntity> {

    /// <summary>
    /// Passes in the component count, names and types from ConfigComponentsLookup and starts entity
    /// creation indices at 0. It also supplies two factories: one builds a SafeAERC for each
    /// entity, and the other creates a plain ConfigEntity.
    /// </summary>
    public ConfigContext()
        : base(ConfigComponentsLookup.TotalComponents, 0, new ContextInfo("Config", ConfigComponentsLookup.componentNames, ConfigComponentsLookup.componentTypes), (entity) => new SafeAERC(entity), () => new ConfigEntity()) {
    }

    /// <summary>
    /// GetSingleEntity returns null when no entity has the AppConfig component and throws when more
    /// than one does. GetGroup returns the existing group for an equal matcher, so repeated reads
    /// do not rebuild the group.
    /// </summary>
    public ConfigEntity appConfigEntity { get { return GetGroup(ConfigMatcher.AppConfig).GetSingleEntity(); } }
    /// <summary>
    /// Valid only once an AppConfig entity exists. Otherwise appConfigEntity is null, and this read
    /// fails with a NullReferenceException.
    /// </summary>
    public AppConfigComponent appConfig { get { return appConfigEntity.appConfig; } }
    /// <summary>
    /// Tests whether the entity is present, not the stored value. It is therefore true even if the
    /// component holds a null IAppConfig.
    /// </summary>
    public bool hasAppConfig { get { return appConfigEntity != null; } }

    public ConfigEntity SetAppConfig(IAppConfig newValue) {
        // This guard keeps the rule of one entity per kind. A second entity would make every later
        // appConfigEntity read throw inside GetSingleEntity.
        if (hasAppConfig) {
            throw new Entitas.EntitasException("Could not set AppConfig!\n" + this + " already has an entity with AppConfigComponent!", "You should check if the context already has a appConfigEntity before setting it or use context.ReplaceAppConfig().");
        }
        var entity = CreateEntity();
        entity.AddAppConfig(newValue);
        return entity;
    }

    /// <summary>
    /// Works as an upsert. With no entity it goes through SetAppConfig; otherwise it replaces the
    /// value on the existing entity, so the entity's identity stays the same.
    /// </summary>
    public void ReplaceAppConfig(IAppConfig newValue) {
        var entity = appConfigEntity;
        if (entity == null) {
            entity = SetAppConfig(newValue);
        } else {
            entity.ReplaceAppConfig(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole entity rather than removing one component. It expects the entity to
    /// exist, because appConfigEntity is null otherwise.
    /// </summary>
    public void RemoveAppConfig() {
        appConfigEntity.Destroy();
    }

    /// <summary>
    /// Audio follows the same pattern as AppConfig: group lookup, null when absent, and Set
    /// refusing a second entity.
    /// </summary>
    public ConfigEntity audioConfigEntity { get { return GetGroup(ConfigMatcher.AudioConfig).GetSingleEntity(); } }
    public AudioConfigComponent audioConfig { get { return audioConfigEntity.audioConfig; } }
    public bool hasAudioConfig { get { return audioConfigEntity != null; } }

    public ConfigEntity SetAudioConfig(IAudioConfig newValue) {
        if (hasAudioConfig) {
            throw new Entitas.EntitasException("Could not set AudioConfig!\n" + this + " already has an entity with AudioConfigComponent!", "You should check if the context already has a audioConfigEntity before setting it or use context.ReplaceAudioConfig().");
        }
        var entity = CreateEntity();
        entity.AddAudioConfig(newValue);
        return entity;
    }

    public void ReplaceAudioConfig(IAudioConfig newValue) {
        var entity = audioConfigEntity;
        if (entity == null) {
            entity = SetAudioConfig(newValue);
        } else {
            entity.ReplaceAudioConfig(newValue);
        }
    }

    public void RemoveAudioConfig() {
        audioConfigEntity.Destroy();
    }

    public ConfigEntity balancingDataForMachinesEntity { get { return GetGroup(ConfigMatcher.BalancingDataForMachines).GetSingleEntity(); } }
    public BalancingDataForMachinesComponent balancingDataForMachines { get { return balancingDataForMachinesEntity.balancingDataForMachines; } }
    public bool hasBalancingDataForMachines { get { return balancingDataForMachinesEntity != null; } }

    /// <summary>
    /// All six dictionaries go into one component, so Set and Replace must pass all of them
    /// together. No method here updates a single table on its own.
    /// </summary>
    public ConfigEntity SetBalancingDataForMachines(System.Collections.Generic.Dictionary<MultiplierId, MachineUpgradeDto> newUpgradesForMachines, System.Collections.Generic.Dictionary<int, AutomationManagerDto> newAutomationManagers, System.Collections.Generic.Dictionary<int, CostReductionManagerDto> newCostReductions, System.Collections.Generic.Dictionary<int, PrestigeMultiplierUpgradeDto> newPrestigeMultiplierUpgrades, System.Collections.Generic.Dictionary<int, PrestigeEffectUpgradeDto> newPrestigeEffectUpgrades, System.Collections.Generic.Dictionary<int, PrestigeAddedLevelsUpgradeDto> newPrestigeAddedLevelsUpgrades) {
        if (hasBalancingDataForMachines) {
            throw new Entitas.EntitasException("Could not set BalancingDataForMachines!\n" + this + " already has an entity with BalancingDataForMachinesComponent!", "You should check if the context already has a balancingDataForMachinesEntity before setting it or use context.ReplaceBalancingDataForMachines().");
        }
        var entity = CreateEntity();
        entity.AddBalancingDataForMachines(newUpgradesForMachines, newAutomationManagers, newCostReductions, newPrestigeMultiplierUpgrades, newPrestigeEffectUpgrades, newPrestigeAddedLevelsUpgrades);
        return entity;
    }

    /// <summary>
    /// On an existing entity, all six dictionaries are replaced together, even if a caller means to
    /// change only one of them.
    /// </summary>
    public void ReplaceBalancingDataForMachines(System.Collections.Generic.Dictionary<MultiplierId, MachineUpgradeDto> newUpgradesForMachines, System.Collections.Generic.Dictionary<int, AutomationManagerDto> newAutomationManagers, System.Collections.Generic.Dictionary<int, CostReductionManagerDto> newCostReductions, System.Collections.Generic.Dictionary<int, PrestigeMultiplierUpgradeDto> newPrestigeMultiplierUpgrades, System.Collections.Generic.Dictionary<int, PrestigeEffectUpgradeDto> newPrestigeEffectUpgrades, System.Collections.Generic.Dictionary<int, PrestigeAddedLevelsUpgradeDto> newPrestigeAddedLevelsUpgrades) {
        var entity = balancingDataForMachinesEntity;
        if (entity == null) {
            entity = SetBalancingDataForMachines(newUpgradesForMachines, newAutomationManagers, newCostReductions, newPrestigeMultiplierUpgrades, newPrestigeEffectUpgrades, newPrestigeAddedLevelsUpgrades);
        } else {
            entity.ReplaceBalancingDataForMachines(newUpgradesForMachines, newAutomationManagers, newCostReductions, newPrestigeMultiplierUpgrades, newPrestigeEffectUpgrades, newPrestigeAddedLevelsUpgrades);
        }
    }

    public void RemoveBalancingDataForMachines() {
        balancingDataForMachinesEntity.Destroy();
    }

    /// <summary>
    /// The lowercase spelling is used in the matcher, the component type and the entity calls
    /// alike, so these members must be renamed together.
    /// </summary>
    public ConfigEntity colorConfigEntity { get { return GetGroup(ConfigMatcher.colorConfig).GetSingleEntity(); } }
    public colorConfigComponent colorConfig { get { return colorConfigEntity.colorConfig; } }
    public bool hascolorConfig { get { return colorConfigEntity != null; } }

    public ConfigEntity SetcolorConfig(IColorConfig newValue) {
        if (hascolorConfig) {
            throw new Entitas.EntitasException("Could not set colorConfig!\n" + this + " already has an entity with colorConfigComponent!", "You should check if the context already has a colorConfigEntity before setting it or use context.ReplacecolorConfig().");
        }
        var entity = CreateEntity();
        entity.AddcolorConfig(newValue);
        return entity;
    }

    public void ReplacecolorConfig(IColorConfig newValue) {
        var entity = colorConfigEntity;
        if (entity == null) {
            entity = SetcolorConfig(newValue);
        } else {
            entity.ReplacecolorConfig(newValue);
        }
    }

    public void RemovecolorConfig() {
        colorConfigEntity.Destroy();
    }

    /// <summary>
    /// GameConfig uses the same pattern of single entity, guarded Set and upserting Replace.
    /// </summary>
    public ConfigEntity gameConfigEntity { get { return GetGroup(ConfigMatcher.GameConfig).GetSingleEntity(); } }
    public GameConfigComponent gameConfig { get { return gameConfigEntity.gameConfig; } }
    public bool hasGameConfig { get { return gameConfigEntity != null; } }

    public ConfigEntity SetGameConfig(IGameConfig newValue) {
        if (hasGameConfig) {
            throw new Entitas.EntitasException("Could not set GameConfig!\n" + this + " already has an entity with GameConfigComponent!", "You should check if the context already has a gameConfigEntity before setting it or use context.ReplaceGameConfig().");
        }
        var entity = CreateEntity();
        entity.AddGameConfig(newValue);
        return entity;
    }

    public void ReplaceGameConfig(IGameConfig newValue) {
        var entity = gameConfigEntity;
        if (entity == null) {
            entity = SetGameConfig(newValue);
        } else {
            entity.ReplaceGameConfig(newValue);
        }
    }

    public void RemoveGameConfig() {
        gameConfigEntity.Destroy();
    }

    public ConfigEntity serviceConfigEntity { get { return GetGroup(ConfigMatcher.ServiceConfig).GetSingleEntity(); } }
    public ServiceConfigComponent serviceConfig { get { return serviceConfigEntity.serviceConfig; } }
    public bool hasServiceConfig { get { return serviceConfigEntity != null; } }

    public ConfigEntity SetServiceConfig(IServiceConfig newValue) {
        if (hasServiceConfig) {
            throw new Entitas.EntitasException("Could not set ServiceConfig!\n" + this + " already has an entity with ServiceConfigComponent!", "You should check if the context already has a serviceConfigEntity before setting it or use context.ReplaceServiceConfig().");
        }
        var entity = CreateEntity();
        entity.AddServiceConfig(newValue);
        return entity;
    }

    public void ReplaceServiceConfig(IServiceConfig newValue) {
        var entity = serviceConfigEntity;
        if (entity == null) {
            entity = SetServiceConfig(newValue);
        } else {
            // The branch for an existing entity: the value changes but the entity stays the same,
            // so hasServiceConfig stays true.
            entity.ReplaceServiceConfig(newValue);
        }
    }

    public void RemoveServiceConfig() {
        serviceConfigEntity.Destroy();
    }

    public ConfigEntity spriteConfigEntity { get { return GetGroup(ConfigMatcher.spriteConfig).GetSingleEntity(); } }
    public spriteConfigComponent spriteConfig { get { return spriteConfigEntity.spriteConfig; } }
    public bool hasspriteConfig { get { return spriteConfigEntity != null; } }

    public ConfigEntity SetspriteConfig(ISpriteConfig newValue) {
        if (hasspriteConfig) {
            throw new Entitas.EntitasException("Could not set spriteConfig!\n" + this + " already has an entity with spriteConfigComponent!", "You should check if the context already has a spriteConfigEntity before setting it or use context.ReplacespriteConfig().");
        }
        var entity = CreateEntity();
        entity.AddspriteConfig(newValue);
        return entity;
    }

    public void ReplacespriteConfig(ISpriteConfig newValue) {
        var entity = spriteConfigEntity;
        if (entity == null) {
            entity = SetspriteConfig(newValue);
        } else {
            entity.ReplacespriteConfig(newValue);
        }
    }

    /// <summary>
    /// Call this only when hasspriteConfig is true, because the accessor returns null when no
    /// entity exists.
    /// </summary>
    public void RemovespriteConfig() {
        spriteConfigEntity.Destroy();
    }

    public ConfigEntity viewConfigEntity { get { return GetGroup(ConfigMatcher.ViewConfig).GetSingleEntity(); } }
    public ViewConfigComponent viewConfig { get { return viewConfigEntity.viewConfig; } }
    public bool hasViewConfig { get { return viewConfigEntity != null; } }

    public ConfigEntity SetViewConfig(IViewConfig newValue) {
        if (hasViewConfig) {
            throw new Entitas.EntitasException("Could not set ViewConfig!\n" + this + " already has an entity with ViewConfigComponent!", "You should check if the context already has a viewConfigEntity before setting it or use context.ReplaceViewConfig().");
        }
        var entity = CreateEntity();
        entity.AddViewConfig(newValue);
        return entity;
    }

    public void ReplaceViewConfig(IViewConfig newValue) {
        var entity = viewConfigEntity;
        if (entity == null) {
            entity = SetViewConfig(newValue);
        } else {
            entity.ReplaceViewConfig(newValue);
        }
    }

    public void RemoveViewConfig() {
        viewConfigEntity.Destroy();
    }

    /// <summary>
    /// Each shortcut unwraps its component's value through the accessors above. It works only after
    /// the matching Set or Replace has run, and every read repeats the group lookup.
    /// </summary>
    public IGameConfig game { get { return gameConfig.value; } }
    public IServiceConfig service { get { return serviceConfig.value; } }
    public IAudioConfig audio { get { return audioConfig.value; } }
    public IColorConfig color { get { return colorConfig.value; } }
    public ISpriteConfig sprite { get { return spriteConfig.value; } }
    public IAppConfig app { get { return appConfig.value; } }
    /// <summary>
    /// Uses the same lookup chain as the shortcuts above, so reading it before ViewConfig is set
    /// fails.
    /// </summary>
    public IViewConfig view { get { return viewConfig.value; } }
}
