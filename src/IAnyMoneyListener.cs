/// <summary>
/// Callback contract delivering a GameStateEntity and its money amount as ClampedDouble.
/// </summary>
public interface IAnyMoneyListener {

    void OnAnyMoney(GameStateEntity entity, ClampedDouble value);
}
