/// <summary>
/// Callback contract taking the GameEntity whose node value was removed.
/// </summary>
public interface IAnyNodeRemovedListener {

    void OnAnyNodeRemoved(GameEntity entity);
}
