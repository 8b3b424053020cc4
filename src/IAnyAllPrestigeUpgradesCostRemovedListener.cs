/// <summary>
/// Callback contract taking the GameEntity whose all-prestige-upgrades cost was removed.
/// </summary>
public interface IAnyAllPrestigeUpgradesCostRemovedListener {

    void OnAnyAllPrestigeUpgradesCostRemoved(GameEntity entity);
}
