/*
 * Builds the daily rewards panel from configuration, one tile per reward, and keeps tile states
 * and the claim button in step with the current day. On Start it creates a tile prefab for each
 * reward type, sets the button from the collected flag and registers for day events. The claim
 * button posts a collection request to the input context. For currency rewards it also creates a
 * game entity at the current tile's position carrying the amount. Tile list indices match reward
 * indices, which lets the day number select the right tile.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DailyRewardsPanelView : PanelView, IAnyDailyRewardDayListener
{
	[SerializeField]
	private Transform _dailyRewardsParent;
	[SerializeField]
	private DiamondDailyRewardView _diamondDailyRewardView;
	[SerializeField]
	private InvestorDailyRewardView _investorDailyRewardView;
	[SerializeField]
	private TimeWarpDailyRewardView _timeWarpDailyRewardView;
	[SerializeField]
	private PermaMultiDailyRewardView _permaMultiDailyRewardView;

	[SerializeField]
	private Button _claimButton;

	[SerializeField]
	private TextMeshProUGUI _claimButtonText;

	/// <summary>
	/// Filled in config order by CreateDailyRewards, so index i is the tile for reward i and day i.
	/// </summary>
	private List<IDailyRewardState> _dailyRewards;
	
	protected override void Start()
	{
		base.Start();
		_dailyRewards = new List<IDailyRewardState>();
		var contexts = Contexts.sharedInstance;
		var game = contexts.game;
		CreateDailyRewards(game.dailyRewardDay);
		SetButtonActive(game.dailyRewardDay.Collected);
		_claimButton.onClick.AddListener(() =>
		{
			// The grant itself happens in DailyRewardSystem; the code below only creates the
			// visual currency entities.
			contexts.input.CreateEntity().isDailyRewardCollected = true;
			var day = contexts.game.dailyRewardDay.Day;
			var reward = contexts.config.game.DailyRewards[day];
			
			switch (reward.Type)
			{
				case DailyRewardType.Diamond:
					var diamondRewardEntity = contexts.game.CreateEntity();
					// Takes the position from the tile for this day, which relies on _dailyRewards
					// being indexed like the config array.
					diamondRewardEntity.AddPosition(_dailyRewards[day].Transform.position);
					diamondRewardEntity.AddCurrencyReward(CurrencyType.PremiumMoney, reward.Value);
					break;
				// Time warp and multiplier rewards get no currency entity here.
				case DailyRewardType.TimeWarp:
					break;
				case DailyRewardType.PermaMulti:
					break;
				case DailyRewardType.Investor:
					var investorRewardEntity = contexts.game.CreateEntity();
					investorRewardEntity.AddPosition(_dailyRewards[day].Transform.position);
					investorRewardEntity.AddCurrencyReward(CurrencyType.PrestigeMoney, reward.Value);
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		});

		game.CreateEntity().AddAnyDailyRewardDayListener(this);
	}

	private void CreateDailyRewards(DailyRewardDayComponent dailyRewardDay)
	{
		for (var i = 0; i < Contexts.sharedInstance.config.game.DailyRewards.Length; i++)
		{
			var rewardConfig = Contexts.sharedInstance.config.game.DailyRewards[i];
			// States compare the zero-based index i with the stored day, while the label shows i +
			// 1.
			var state = GetDailyRewardState(dailyRewardDay.Day, i, dailyRewardDay.Collected);
			switch (rewardConfig.Type)
			{
				case DailyRewardType.Diamond:
					var diamondDailyRewardView = Instantiate(_diamondDailyRewardView, _dailyRewardsParent);
					// The int cast truncates the configured value for every type except Investor,
					// which keeps the full ClampedDouble for formatting.
					diamondDailyRewardView.Setup(i + 1, (int)rewardConfig.Value, state);
					_dailyRewards.Add(diamondDailyRewardView);
					break;
				case DailyRewardType.TimeWarp:
					var timeWarpDailyRewardView = Instantiate(_timeWarpDailyRewardView, _dailyRewardsParent);
					timeWarpDailyRewardView.Setup(i + 1, (int) rewardConfig.Value, state);
					_dailyRewards.Add(timeWarpDailyRewardView);
					break;
				case DailyRewardType.PermaMulti:
					var permaMultiDailyRewardView = Instantiate(_permaMultiDailyRewardView, _dailyRewardsParent);
					permaMultiDailyRewardView.Setup(i + 1, (int)rewardConfig.Value, state);
					_dailyRewards.Add(permaMultiDailyRewardView);
					break;
				case DailyRewardType.Investor:
					var investorDailyRewardView = Instantiate(_investorDailyRewardView, _dailyRewardsParent);
					investorDailyRewardView.Setup(i + 1, rewardConfig.Value, state);
					_dailyRewards.Add(investorDailyRewardView);
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
	}

	/// <summary>
	/// Example: with current day 2 uncollected, days 0 and 1 are Completed, day 2 is Highlighted
	/// and days 3 onward are Unlockable. Once day 2 is collected it becomes Completed too.
	/// </summary>
	private static DailyRewardState GetDailyRewardState(int currentDay, int day, bool collected)
	{
		if (day < currentDay)
		{
			return DailyRewardState.Completed;
		}
		
		if (day == currentDay)
		{
			return collected ? DailyRewardState.Completed : DailyRewardState.Highlighted;
		}
		
		return DailyRewardState.Unlockable;
	}

	/// <summary>
	/// Each tile state is recomputed from the event values alone, so wrapping back to day 0 returns
	/// the later tiles to Unlockable.
	/// </summary>
	public void OnAnyDailyRewardDay(GameEntity entity, int currentDay, bool collected)
	{
		for (var i = 0; i < _dailyRewards.Count; i++)
		{
			var dailyReward = _dailyRewards[i];
			var state = GetDailyRewardState(currentDay, i, collected);
			dailyReward.ChangeState(state);
		}

		SetButtonActive(collected);
	}

	private void SetButtonActive(bool collected)
	{
		// The button stays disabled after collection until a day event reports an uncollected day.
		_claimButton.interactable = !collected;
		_claimButtonText.text = collected ? "Come back tomorrow!" : "Collect";
	}
}
