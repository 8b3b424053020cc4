/// <summary>
/// Callback contract delivering a GameEntity and its all-prestige-upgrades cost as ClampedDouble.
/// </summary>
public interface IAnyAllPrestigeUpgradesCostListener {

    void OnAnyAllPrestigeUpgradesCost(GameEntity entity, ClampedDouble value);
}
