/// <summary>
/// Callback contract delivering a GameEntity and its node value as an int.
/// </summary>
public interface IAnyNodeListener {

    void OnAnyNode(GameEntity entity, int value);
}
