/*
 * Grants the current day's reward when a collection request reaches the input context, then marks
 * the day collected and saves. Diamond and investor rewards are added straight to game-state
 * money. Time warp and permanent multiplier rewards become new buy-input entities with a zero
 * price, which other systems handle.
 */
using System;
using System.Collections.Generic;
using Entitas;

public class DailyRewardSystem : ReactiveSystem<InputEntity>
{
	private readonly Contexts _contexts;

	public DailyRewardSystem(Contexts contexts) : base(contexts.input)
	{
		_contexts = contexts;
	}

	protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
	{
		return context.CreateCollector(InputMatcher.DailyRewardCollected);
	}

	protected override bool Filter(InputEntity entity)
	{
		return entity.isDailyRewardCollected;
	}

	protected override void Execute(List<InputEntity> entities)
	{
		// The day is read once per batch and the request list is not iterated, so several requests
		// collected together grant only one reward.
		var day = _contexts.game.dailyRewardDay.Day;
		var config = _contexts.config.game.DailyRewards[day];
		switch (config.Type)
		{
			case DailyRewardType.Diamond:
				_contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value + config.Value);
				break;
			case DailyRewardType.TimeWarp:
				// config.Value is treated as whole days and converted to seconds; a value of 2
				// becomes 172800.
				_contexts.input.CreateEntity().AddTimeWarpBuyInput((int)config.Value * 3600 * 24, 0d);
				break;
			case DailyRewardType.PermaMulti:
				_contexts.input.CreateEntity().AddPermanentMultiplierBuyInput((int)config.Value, 0d);
				break;
			case DailyRewardType.Investor:
				_contexts.gameState.ReplacePrestigeMoney(_contexts.gameState.prestigeMoney.value + config.Value);
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		
		// The savegame stores the current UTC time, which DailyRewardInitializeSystem later
		// compares against today's date.
		_contexts.game.ReplaceDailyRewardDay(_contexts.game.dailyRewardDay.Day, true);
		SavegameService.Instance.savegame.DailyRewardCollected = DateTime.UtcNow;
		SavegameService.Instance.savegame.DailyRewardDay = day;
		SavegameService.Instance.Save();
	}
}
