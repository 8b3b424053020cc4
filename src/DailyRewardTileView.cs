/*
 * Base for one tile in the daily rewards grid. It shows the day label it is given and switches
 * between completed, highlighted and plain looks. Subclasses call Setup once with their extra text
 * and call SetState on later changes.
 */
using System;
using TMPro;
using UnityEngine;

public abstract class DailyRewardTileView : MonoBehaviour
{
	[SerializeField]
	private TextMeshProUGUI _dayText;
	[SerializeField]
	private GameObject _completedOverlay;
	[SerializeField]
	private GameObject _highlighted;

	private int _day;
	
	protected void Setup(int day, DailyRewardState dailyRewardState)
	{
		_day = day;
		_dayText.text = "Day " + _day;
		SetState(dailyRewardState);
	}

	protected void SetState(DailyRewardState dailyRewardState)
	{
		// Each state sets both overlays, so any transition leaves no stale overlay; an undefined
		// enum value throws.
		switch (dailyRewardState)
		{
			case DailyRewardState.Completed:
				_completedOverlay.SetActive(true);
				_highlighted.SetActive(false);
				break;
			case DailyRewardState.Highlighted:
				_completedOverlay.SetActive(false);
				_highlighted.SetActive(true);
				break;
			case DailyRewardState.Unlockable:
				_completedOverlay.SetActive(false);
				_highlighted.SetActive(false);
				break;
			default:
				throw new ArgumentOutOfRangeException(nameof(dailyRewardState), dailyRewardState, null);
		}
	}
}
