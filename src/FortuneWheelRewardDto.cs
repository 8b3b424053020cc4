/*
 * Serializable wheel slot: a reward type and an integer read as hours for time warp, seconds for
 * ad boost.
 */
using System;

[Serializable]
public class FortuneWheelRewardDto
{
    public FortuneWheelRewardType RewardType;
    public int Value;
}
