/// <summary>
/// Callback contract taking the GameEntity whose all-money-upgrades cost was removed.
/// </summary>
public interface IAnyAllMoneyUpgradesCostRemovedListener {

    void OnAnyAllMoneyUpgradesCostRemoved(GameEntity entity);
}
