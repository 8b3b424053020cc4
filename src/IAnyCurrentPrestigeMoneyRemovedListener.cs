/// <summary>
/// Callback contract taking the GameStateEntity whose current prestige money was removed.
/// </summary>
public interface IAnyCurrentPrestigeMoneyRemovedListener {

    void OnAnyCurrentPrestigeMoneyRemoved(GameStateEntity entity);
}
