/// <summary>
/// Callback contract taking the GameEntity whose ad upgrade was removed.
/// </summary>
public interface IAdUpgradeRemovedListener {

    void OnAdUpgradeRemoved(GameEntity entity);
}
