using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>The rules the reward jobs rest on: boost cap, idle cash limits, daily days, flyer and wheel choice, ad upgrade offers.</summary>
public class RewardRulesTests : RewardsTest
{
    [Fact]
    public void ASavedBoostIsRestoredAndItsExtensionCappedAtMaxAdBoostHours()
    {
        StartWith(change: s => s.AdBoostEndDate = DateTime.UtcNow.AddHours(7));
        Assert.True(Contexts.game.isAdBoost);
        Assert.InRange(HoursLeft(Contexts.game.adBoostEntity.timer.value), 6.99, 7);

        Tap("AdBoostButton");
        Tap("AdPanel/adButton");
        Run(0.2f);

        Assert.InRange(HoursLeft(Contexts.game.adBoostEntity.timer.value), Contexts.config.game.MaxAdBoostHours - 0.01, Contexts.config.game.MaxAdBoostHours);
    }

    [Theory]
    [InlineData(5, true, 0)]             // 10 s or less pays nothing
    [InlineData(2 * 86400, true, 43200)] // at most 12 h count
    [InlineData(3600, false, 0)]         // only automated machines earn
    public void IdleCashNeedsMoreThanTenSecondsCountsTwelveHoursAtMostAndOnlyAutomatedMachines(int secondsAway, bool automated, long idleSeconds)
    {
        StartWith(automated: automated, change: s =>
        {
            s.IdleCashWasCollected = false;
            s.StartedToIdleDate = DateTime.UtcNow.AddSeconds(-secondsAway);
        });

        Assert.Equal(idleSeconds > 0, Contexts.game.hasIdleCash);
        if (idleSeconds > 0)
        {
            Assert.Equal(idleSeconds, Contexts.game.idleCashEntity.idleTime.Value);
            var expected = Math.Floor(Contexts.config.game.IdleCashReduction * Income(idleSeconds));
            Assert.InRange(Value(Contexts.game.idleCash.value), expected - 1, expected + 1);
        }
    }

    [Theory]
    [InlineData(29, 1, 0, false)] // the day after day 30 is day 1 again
    [InlineData(5, 0, 5, true)]   // claimed today: come back tomorrow
    [InlineData(5, 3, 6, false)]  // days missed still advance one step
    public void TheDailyRewardDayAdvancesModThirtyOnANewDate(int savedDay, int daysAgo, int day, bool collected)
    {
        StartWith(change: s =>
        {
            s.DailyRewardDay = savedDay;
            s.DailyRewardCollected = DateTime.UtcNow.AddDays(-daysAgo);
        });

        Assert.Equal(day, Contexts.game.dailyRewardDay.Day);
        Assert.Equal(collected, Contexts.game.dailyRewardDay.Collected);
    }

    [Theory]
    [InlineData(new float[] { 0, 0, 5, 0 }, 2)]
    [InlineData(new float[] { 3, 0 }, 0)]
    public void TheWeightedChoiceNeverPicksAZeroWeight(float[] weights, int index)
    {
        for (var i = 0; i < 100; i++) Assert.Equal(index, weights.GetRandomWeightedIndex());
    }

    [Fact]
    public void NoFlyerComesWithoutAnAutomatedMachineAndNeverTheSameKindTwiceInARow()
    {
        StartWith(automated: false);
        GameHost.Execute("debug SpawnFlyingReward");
        Run(0.3f);
        Assert.False(Contexts.game.isFlyingReward);

        GameHost.Quit();
        StartWith(change: s => s.FlyingRewardIndex = 2); // past the scripted first two
        var kinds = new List<string>();
        for (var i = 0; i < 6; i++)
        {
            GameHost.Execute("debug SpawnFlyingReward");
            Run(0.2f);
            kinds.Add(Contexts.game.flyingRewardEntity.asset.value);
            Tap("FlyingRewards/" + kinds[i]);
        }
        for (var i = 1; i < kinds.Count; i++) Assert.NotEqual(kinds[i - 1], kinds[i]);
    }

    [Fact]
    public void TheWheelPlaysItsScriptedSpinsThenRandomOnesWithoutAnEarlyJackpot()
    {
        StartWith();
        var rewards = Contexts.config.game.FortuneWheelRewards;
        int Spin()
        {
            // The spin button's input: a tapped spin takes 7.3 s of turning and the panel consumes the reward, too slow for 24 spins.
            Contexts.input.CreateEntity().isFortuneWheelSpin = true;
            Run(0.05f);
            var reward = Contexts.game.GetGroup(GameMatcher.FortuneWheelReward).GetSingleEntity();
            var index = reward.fortuneWheelReward.Value;
            reward.Destroy();
            return index;
        }

        Assert.Equal(FortuneWheelRewardType.PremiumCurrency, rewards[Spin()].RewardType);
        Assert.Equal(25, rewards[Spin()].Value); // the highest premium reward
        Assert.NotEqual(FortuneWheelRewardType.Jackpot, rewards[Spin()].RewardType);
        Assert.Equal(FortuneWheelRewardType.Jackpot, rewards[Spin()].RewardType);
        // Random from now on, but no jackpot while it holds no more than the highest premium reward.
        for (var i = 0; i < 20; i++) Assert.NotEqual(FortuneWheelRewardType.Jackpot, rewards[Spin()].RewardType);
        Assert.Equal(4, SavegameService.Instance.savegame.FortuneWheelSpin);
    }

    [Fact]
    public void AnAdUpgradeOfferExpiresAndTheNextWaitsForItsCooldown()
    {
        StartWith(money: 2, automated: false, level: 1);
        Assert.True(Machine(1).isAdUpgrade);

        // Its 30 s run on the real clock from the offer; no savegame field, tap or debug option shortens them.
        Contexts.game.adUpgradeExpirationEntity.ReplaceTimer(DateTime.UtcNow);
        Run(0.3f);

        Assert.Empty(Contexts.game.GetGroup(GameMatcher.AdUpgrade).GetEntities());
        Assert.Null(GameHost.Find("SpawnMachine/upgradeButton/adUpgradeButtonPrefab(Clone)"));
        Assert.Contains("\"x1\"", Show("SpawnMachine/upgradeLevels"));
    }

    [Fact]
    public void AMultiplierCardIsOfferedWhenNoMachineUpgradeIsNearlyAffordable()
    {
        // 600 of the 1K that "x3 Circle Profit" costs, while machine 1's next level is affordable.
        StartWith(money: 600, automated: false, level: 1);

        var offered = Contexts.game.GetGroup(GameMatcher.AdUpgrade).GetSingleEntity();
        Assert.True(offered.hasMultiplierUpgradeId);
        Tap("UpgradePanelButton");
        Tap("UpgradeItem[2]/buyButton/adUpgradeButtonPrefab(Clone)/button");
        Run(0.2f);

        Assert.Equal(1, Machine(1).multiplierLevel.value);
        Assert.Equal(600, Money);
    }
}
