/// <summary>
/// Callback contract taking any GameEntity an ad upgrade notification concerns.
/// </summary>
public interface IAnyAdUpgradeListener {

    void OnAnyAdUpgrade(GameEntity entity);
}
