/// <summary>
/// Callback contract taking the GameEntity an ad upgrade notification concerns.
/// </summary>
public interface IAdUpgradeListener {

    void OnAdUpgrade(GameEntity entity);
}
