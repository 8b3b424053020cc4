/// <summary>
/// Callback contract delivering a GameEntity and its jackpot amount as ClampedDouble.
/// </summary>
public interface IAnyJackpotListener {

    void OnAnyJackpot(GameEntity entity, ClampedDouble value);
}
