/// <summary>
/// Callback contract delivering a GameEntity and its all-money-upgrades cost as ClampedDouble.
/// </summary>
public interface IAnyAllMoneyUpgradesCostListener {

    void OnAnyAllMoneyUpgradesCost(GameEntity entity, ClampedDouble value);
}
