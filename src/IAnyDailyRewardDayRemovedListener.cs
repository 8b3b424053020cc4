/// <summary>
/// Callback contract taking the GameEntity whose daily reward day was removed.
/// </summary>
public interface IAnyDailyRewardDayRemovedListener {

    void OnAnyDailyRewardDayRemoved(GameEntity entity);
}
