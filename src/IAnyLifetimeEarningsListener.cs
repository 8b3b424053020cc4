/// <summary>
/// Callback contract delivering a GameStateEntity and its lifetime earnings as ClampedDouble.
/// </summary>
public interface IAnyLifetimeEarningsListener {

    void OnAnyLifetimeEarnings(GameStateEntity entity, ClampedDouble value);
}
