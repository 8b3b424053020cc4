/// <summary>
/// Callback contract delivering a GameEntity, its daily reward day and collected flag.
/// </summary>
public interface IAnyDailyRewardDayListener {

    void OnAnyDailyRewardDay(GameEntity entity, int day, bool collected);
}
