/// <summary>
/// Callback contract taking any GameEntity whose ad upgrade was removed.
/// </summary>
public interface IAnyAdUpgradeRemovedListener {

    void OnAnyAdUpgradeRemoved(GameEntity entity);
}
