/// <summary>
/// Callback contract delivering a GameEntity, a MultiplierType and that multiplier's ClampedDouble
/// value.
/// </summary>
public interface IAnyMultiplierListener {

    void OnAnyMultiplier(GameEntity entity, MultiplierType type, ClampedDouble value);
}
