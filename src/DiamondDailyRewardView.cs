/*
 * Tile for a diamond reward: adds the amount text to the base tile and exposes its transform and
 * state changes to the panel through IDailyRewardState.
 */
using TMPro;
using UnityEngine;

public class DiamondDailyRewardView : DailyRewardTileView, IDailyRewardState
{
	[SerializeField]
	private TextMeshProUGUI _diamondAmount;

	public void Setup(int day, int diamondAmount, DailyRewardState dailyRewardState)
	{
		Setup(day, dailyRewardState);
		_diamondAmount.text = diamondAmount.ToString();
	}

	public void ChangeState(DailyRewardState dailyRewardState)
	{
		SetState(dailyRewardState);
	}

	public Transform Transform => transform;
}
