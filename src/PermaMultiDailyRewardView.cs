/*
 * Tile for a permanent multiplier reward; the configured value indexes
 * PermanentMultiplierSystem.Multipliers, and the entry is shown with an "x" prefix.
 */
using TMPro;
using UnityEngine;

public class PermaMultiDailyRewardView : DailyRewardTileView, IDailyRewardState
{
	[SerializeField]
	private TextMeshProUGUI _multi;

	public void Setup(int day, int id, DailyRewardState dailyRewardState)
	{
		Setup(day, dailyRewardState);
		_multi.text = "x" + PermanentMultiplierSystem.Multipliers[id];
	}

	public void ChangeState(DailyRewardState dailyRewardState)
	{
		SetState(dailyRewardState);
	}

	public Transform Transform => transform;
}
