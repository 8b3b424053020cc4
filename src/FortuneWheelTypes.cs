public enum FortuneWheelRewardType
{
    PremiumCurrency,
    AdBoost,
    TimeWarp,
    Jackpot
}

/// <summary>
/// Kinds of scripted spin; each picks among the rewards of its kind.
/// </summary>
public enum FortuneWheelSpinsType
{
    Random,
    RandomPremiumCurrency,
    RandomWithoutJackpot,
    Jackpot,
    HighestPremiumCurrency
}
