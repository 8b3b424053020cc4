/*
 * Tile for an investor reward. Unlike the other tiles, it takes the amount as a ClampedDouble,
 * formats it with FormatPrestigeMoney and exposes its transform to the panel.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class InvestorDailyRewardView : DailyRewardTileView, IDailyRewardState
{
	[SerializeField]
	private TextMeshProUGUI _investorAmount;
	
	public void Setup(int day, ClampedDouble investors, DailyRewardState dailyRewardState)
	{
		Setup(day, dailyRewardState);
		_investorAmount.text = investors.FormatPrestigeMoney();
	}

	public void ChangeState(DailyRewardState dailyRewardState)
	{
		SetState(dailyRewardState);
	}
	
	public Transform Transform => transform;
}
