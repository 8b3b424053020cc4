/// <summary>
/// Callback contract taking the GameEntity a first prestige notification concerns.
/// </summary>
public interface IAnyFirstPrestigeListener {

    void OnAnyFirstPrestige(GameEntity entity);
}
