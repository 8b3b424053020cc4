/*
 * Works out the current reward day from the savegame, once at startup and again each time the app
 * resumes from pause. If the last collection was not on today's UTC date, it moves to the next
 * day, wrapping at the number of configured rewards, and marks that day uncollected. Otherwise it
 * restores the saved day as collected.
 */
using System;
using System.Collections.Generic;
using Entitas;

public class DailyRewardInitializeSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
	private readonly Contexts _contexts;

	public DailyRewardInitializeSystem(Contexts contexts) : base(contexts.app)
	{
		_contexts = contexts;
	}

	public void Initialize()
	{
		UpdateDailyRewardDay();
	}

	private void UpdateDailyRewardDay()
	{
		var date = SavegameService.Instance.savegame.DailyRewardCollected.Date;
		var dailyRewardDay = SavegameService.Instance.savegame.DailyRewardDay;
		if (date != DateTime.UtcNow.Date)
		{
			// Example: with 7 rewards, saved day 6 and a collection on an earlier date, the new
			// day is (6 + 1) % 7 = 0. A gap of several days still advances by only one.
			_contexts.game.ReplaceDailyRewardDay((dailyRewardDay + 1) % _contexts.config.game.DailyRewards.Length, false);
		}
		else
		{
			_contexts.game.ReplaceDailyRewardDay(dailyRewardDay, true);
		}
	}

	protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
	{
		return context.CreateCollector(AppMatcher.AppPaused.Removed());
	}

	protected override bool Filter(AppEntity entity)
	{
		// The collector fires when the pause flag is removed; this filter drops an entity that was
		// paused again before execution.
		return !entity.isAppPaused;
	}

	protected override void Execute(List<AppEntity> entities)
	{
		UpdateDailyRewardDay();
	}
}
