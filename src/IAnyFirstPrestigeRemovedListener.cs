/// <summary>
/// Callback contract taking the GameEntity whose first prestige marker was removed.
/// </summary>
public interface IAnyFirstPrestigeRemovedListener {

    void OnAnyFirstPrestigeRemoved(GameEntity entity);
}
