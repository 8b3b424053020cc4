/// <summary>
/// Callback contract taking the GameEntity an ad boost notification concerns.
/// </summary>
public interface IAnyAdBoostListener {

    void OnAnyAdBoost(GameEntity entity);
}
