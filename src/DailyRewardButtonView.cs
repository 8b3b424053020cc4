/*
 * Ribbon button that opens the daily rewards panel and shows a notification while today's reward
 * is uncollected. Setup wires the click and registers the view as a day listener, so each day
 * event toggles both the notification and the ribbon.
 */
using UnityEngine;

public class DailyRewardButtonView : RibbonView, IAnyDailyRewardDayListener
{
	[SerializeField]
	private DailyRewardsPanelView _dailyRewardsPanel;
	[SerializeField]
	private NotificationView _notificationView;

	public override void Setup(float minSizeDelta, float maxSizeDelta, float height, bool active = false)
	{
		// The active argument is not forwarded, so the ribbon starts collapsed until a day event
		// arrives.
		base.Setup(minSizeDelta, maxSizeDelta, height);
		_openPanelButton.onClick.AddListener(() =>
		{
			_dailyRewardsPanel.gameObject.SetActive(true);
		});

		Contexts.sharedInstance.game.CreateEntity().AddAnyDailyRewardDayListener(this);
	}

	public void OnAnyDailyRewardDay(GameEntity entity, int day, bool collected)
	{
		_notificationView.gameObject.SetActive(!collected);
		SetRibbonActive(!collected);
	}
}
