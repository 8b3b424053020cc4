/// <summary>
/// Callback contract taking the GameEntity whose limited offer was removed.
/// </summary>
public interface IAnyLimitedOfferRemovedListener {

    void OnAnyLimitedOfferRemoved(GameEntity entity);
}
