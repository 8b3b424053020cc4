/// <summary>
/// Callback contract taking the GameStateEntity whose money value was removed.
/// </summary>
public interface IAnyMoneyRemovedListener {

    void OnAnyMoneyRemoved(GameStateEntity entity);
}
