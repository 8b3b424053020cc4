/*
 * Tile for a time warp reward, showing the configured whole number of days, with the singular
 * "Day" only when the value is exactly 1.
 */
using TMPro;
using UnityEngine;

public class TimeWarpDailyRewardView : DailyRewardTileView, IDailyRewardState
{
	[SerializeField]
	private TextMeshProUGUI _days;

	public void Setup(int day, int days, DailyRewardState dailyRewardState)
	{
		Setup(day, dailyRewardState);
		_days.text = days + (days == 1 ? " Day" : " Days");
	}

	public void ChangeState(DailyRewardState dailyRewardState)
	{
		SetState(dailyRewardState);
	}

	public Transform Transform => transform;
}
