/// <summary>
/// Three states a daily reward entry can be in.
/// </summary>
public enum DailyRewardState
{
    Completed,
    Highlighted,
    Unlockable
}
