/// <summary>
/// Callback contract delivering a GameStateEntity and its premium money as ClampedDouble.
/// </summary>
public interface IAnyPremiumMoneyListener {

    void OnAnyPremiumMoney(GameStateEntity entity, ClampedDouble value);
}
