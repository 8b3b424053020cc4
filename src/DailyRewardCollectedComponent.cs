/*
 * Data-free flag on input entities; setting it requests the current day's reward from
 * DailyRewardSystem.
 */
using Entitas;

[Input]
public sealed class DailyRewardCollectedComponent : IComponent
{

}
