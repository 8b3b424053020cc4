/// <summary>
/// Callback contract delivering a GameStateEntity and its current prestige money value.
/// </summary>
public interface IAnyCurrentPrestigeMoneyListener {

    void OnAnyCurrentPrestigeMoney(GameStateEntity entity, ClampedDouble value);
}
