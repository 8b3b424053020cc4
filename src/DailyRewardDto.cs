using System;

public enum DailyRewardType
{
    Diamond,
    TimeWarp,
    PermaMulti,
    Investor
}

/// <summary>
/// One day of the daily reward calendar. Value means diamonds, time-warp days, a permanent
/// multiplier index or investors, by Type.
/// </summary>
[Serializable]
public class DailyRewardDto
{
    public DailyRewardType Type;
    public double Value;
}
