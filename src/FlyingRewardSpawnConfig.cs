using System;

public enum FlyingRewardType
{
    FlyingRewardMoney,
    FlyingRewardPremiumMoney,
    FlyingRewardFreeMoney,
    FlyingRewardMoneyInterstitial,
    FlyingRewardPremiumMoneyInterstitial,
    FlyingRewardTimeWarp
}

/// <summary>
/// Relative chance of one flying reward type in the weighted pick.
/// </summary>
[Serializable]
public class FlyingRewardSpawnConfig
{
    public FlyingRewardType Type;
    public float Weight;
}
