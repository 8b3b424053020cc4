/// <summary>
/// Callback contract taking the GameEntity whose active special offers were removed.
/// </summary>
public interface IAnyActiveSpecialOffersRemovedListener {

    void OnAnyActiveSpecialOffersRemoved(GameEntity entity);
}
