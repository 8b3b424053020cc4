/*
 * Drives the reward features end to end through the game host: each test builds a savegame with
 * StartWith, taps UI paths, advances time with Run, then checks the game contexts, the shown text
 * and the savegame written on Quit. RewardsTest derives expected amounts from machine 1's
 * configured sell value and cycle duration rather than fixed sums. AssertGained tolerates one
 * extra sale because the automated machine keeps producing while a test runs.
 */
using System;
using System.Globalization;
using Xunit;

/// <summary>The rewards' tests start from a savegame past the tutorial, with machine 1 at level 5.</summary>
public abstract class RewardsTest : GameTest
{
    /// <summary>Starts past the tutorial, idle cash already collected, machine 1 at level 5 (automated or not), changed as the test needs.</summary>
    protected void StartWith(double money = 0, double premium = 0, bool automated = true, int level = 5, Action<Savegame> change = null) => StartPastTutorial(s =>
    {
        // Marking idle cash collected keeps the idle cash panel from opening at start; change runs
        // last, so a test such as the idle cash one can switch it back off.
        s.IdleCashWasCollected = true;
        // Money is saved as text; the invariant culture keeps a dot as the decimal separator on
        // any locale, so 2.5 round-trips.
        s.Money = money.ToString(CultureInfo.InvariantCulture);
        s.PremiumMoney = premium.ToString(CultureInfo.InvariantCulture);
        // Replaces machine 1's entry outright with the requested level and automation.
        s.machines[0] = new MachineStatsDto(1, level, automated, false, 0);
        change?.Invoke(s);
    });

    /// <summary>What the automated machines make in this many seconds (sell value per cycle).</summary>
    protected static double Income(double seconds)
    {
        // Sell value over cycle duration, times 1000, gives income per second: a sell value of 10
        // with a duration of 2000 gives 5 per second, so Income(60) is 300. Only machine 1 counts,
        // matching the single machine StartWith sets up.
        var machine = Machine(1);
        return Value(machine.sellValue.value) / Value(machine.duration.value) * 1000 * seconds;
    }

    /// <summary>
    /// Ranges such as 1.99 to 2 are used with this because a little real time passes between
    /// granting a timer and reading it.
    /// </summary>
    protected static double HoursLeft(DateTime end) => (end - DateTime.UtcNow).TotalHours;

    /// <summary>The money went up by this much, give or take one item that the machine sold meanwhile.</summary>
    protected static void AssertGained(double before, double expected)
    {
        // The upper bound adds one sell value for a cycle that may finish between the two
        // readings, and 0.001 absorbs rounding: expected 100 with sell value 3 accepts gains from
        // 99.999 to 103.001.
        var sellValue = Value(Machine(1).sellValue.value);
        Assert.InRange(Money - before, expected - 0.001, expected + sellValue + 0.001);
    }
}

/// <summary>Jobs 14-21: ad boost, ad upgrade button, flying reward, fortune wheel, idle cash, daily rewards, boost shop.</summary>
public class RewardsTests : RewardsTest
{
    [Fact]
    public void TheAdBoostIsGrantedByAdAndByPremiumMoneyAndSaved()
    {
        // 30 premium pays for one premium purchase of the boost but not a second.
        StartWith(premium: 30);
        OpenRibbon("AdBoostRibbon");

        Tap("AdPanel/adButton");
        Run(0.2f);
        Assert.True(Contexts.game.isAdBoost);
        Assert.Equal(2, Value(Contexts.game.GetEntityWithMultiplier(MultiplierType.Ad).multiplier.value));
        // The ad grants two hours with an x2 Ad multiplier; the clock already reads below two
        // hours.
        Assert.InRange(HoursLeft(Contexts.game.adBoostEntity.timer.value), 1.99, 2);
        Assert.Contains("01:59:5", Show("AdBoostButton/AdBoostClock"));

        Tap("AdPanel/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(10, Premium);
        // The premium purchase adds two hours to the running timer instead of restarting it, hence
        // about four.
        Assert.InRange(HoursLeft(Contexts.game.adBoostEntity.timer.value), 3.99, 4);

        // 10 left of a price of 20: the button refuses.
        Tap("AdPanel/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(10, Premium);
        // Quit writes the savegame, so the saved end date proves the extended boost persists.
        GameHost.Quit();
        Assert.InRange(HoursLeft(SavedGame.AdBoostEndDate), 3.99, 4);
    }

    [Fact]
    public void TheAdUpgradeButtonGivesFreeLevels()
    {
        // 2 money of the 3 that level 1 -> 2 costs: nearly affordable, so the ad offers it.
        StartWith(money: 2, automated: false, level: 1);
        const string button = "SpawnMachine/upgradeButton/adUpgradeButtonPrefab(Clone)/button";
        Assert.NotNull(GameHost.Find(button));
        // The label offers ten levels for the ad.
        Assert.Contains("\"x10\"", Show("SpawnMachine/upgradeLevels"));

        Tap(button);
        Run(0.2f);

        // Level 1 plus ten free levels, with money still 2, so the upgrade cost nothing; the
        // button then disappears.
        Assert.Equal(11, Machine(1).level.value);
        Assert.Equal(2, Money);
        Assert.Null(GameHost.Find(button));
        GameHost.Quit();
        Assert.Equal(11, SavedGame.machines[0].Level);
    }

    [Fact]
    public void FlyingRewardsPayFreeMoneyThenMoneyByAdWithAJackpotBonus()
    {
        // A large jackpot shows the small increment a collected flying reward adds.
        StartWith(change: s => s.Jackpot = 3E+9);
        GameHost.Execute("debug SpawnFlyingReward");
        Run(0.3f);
        var free = Income(Contexts.config.game.FlyingRewardInterstitialTimeInSeconds);
        var money = Money;
        Tap("FlyingRewards/FlyingRewardChicken");
        Run(0.2f);
        AssertGained(money, free);

        GameHost.Execute("debug SpawnFlyingReward");
        Run(0.3f);
        Tap("FlyingRewards/FlyingRewardMoney");
        Assert.NotNull(GameHost.Find("Popups/FlyingRewardMoneyPanel"));
        var reward = Income(Contexts.config.game.FlyingRewardTimeInSeconds);
        money = Money;
        Tap("FlyingRewardMoneyPanel/collectDoubleButton");
        Run(0.6f);

        // The ad pays the reward times the multiplier, and closing pays the base as well.
        AssertGained(money, reward * (Contexts.config.game.FlyingRewardMoneyAdMultiplier + 1));
        // Adding 5 to 15 to 3E+9 is exact in a double, so both the range and the equality with the
        // savegame hold.
        Assert.InRange(Value(Contexts.game.jackpot.Value), 3E+9 + 5, 3E+9 + 15);
        Assert.Equal(Value(Contexts.game.jackpot.Value), SavegameService.Instance.savegame.Jackpot);
        Assert.Null(GameHost.Find("Popups/FlyingRewardMoneyPanel"));
        Assert.Null(GameHost.Find("FlyingRewards/FlyingRewardMoney"));
    }

    [Fact]
    public void TheFourthScriptedWheelSpinWinsTheJackpot()
    {
        // Spin counter 3 makes the next spin the fourth scripted one, which lands on the jackpot.
        StartWith(premium: 1, change: s =>
        {
            s.FortuneWheelSpin = 3;
            s.Jackpot = 30;
        });
        OpenRibbon("FortuneWheelRibbon");
        Assert.Contains("30", Show("FortuneWheelPanel/jackpotText"));

        Tap("FortuneWheelPanel/spinButton");
        Run(7.6f);

        // 1 premium plus the jackpot of 30 gives 31; the jackpot resets to 0 and the counter
        // reaches 4.
        Assert.Equal(31, Premium);
        Assert.Equal(0, Value(Contexts.game.jackpot.Value));
        GameHost.Quit();
        Assert.Equal(0, SavedGame.Jackpot);
        Assert.Equal(4, SavedGame.FortuneWheelSpin);
    }

    /// <summary>
    /// Close pays the idle cash once, the ad twice, and premium five times for 20 of the 100
    /// premium.
    /// </summary>
    [Theory]
    [InlineData("closeButton", 1, 100)]
    [InlineData("adButton", 2, 100)]
    [InlineData("premiumButton", 5, 80)]
    public void IdleCashAfterAnHourAwayIsCollectedByCloseAdOrPremium(string button, int times, double premiumLeft)
    {
        StartWith(premium: 100, change: s =>
        {
            s.IdleCashWasCollected = false;
            s.StartedToIdleDate = DateTime.UtcNow.AddHours(-1);
        });
        var idleCash = Value(Contexts.game.idleCash.value);
        // The lower bound floors a full hour of reduced income; the upper allows ten more seconds
        // spent starting.
        Assert.InRange(idleCash, Math.Floor(Contexts.config.game.IdleCashReduction * Income(3600)), Contexts.config.game.IdleCashReduction * Income(3610));
        Assert.NotNull(GameHost.Find("Popups/IdleCashPanel"));

        Run(4f); // the count-up, then the buttons fade in
        var money = Money;
        Tap("IdleCashPanel/" + button);
        Run(1.2f);

        AssertGained(money, times * idleCash);
        Assert.Equal(premiumLeft, Premium);
        Assert.Null(GameHost.Find("Popups/IdleCashPanel"));
    }

    [Fact]
    public void TheDailyRewardIsClaimedOnceADay()
    {
        StartWith(change: s =>
        {
            s.DailyRewardDay = 0;
            s.DailyRewardCollected = DateTime.UtcNow.AddDays(-1);
        });

        Tap("DailyRewardRibbon/openPanelButton");
        Tap("DailyRewardsPanel/claimButton");
        Run(0.2f);

        Assert.Equal(5, Value(Contexts.gameState.prestigeMoney.value)); // day 2: 5 investors
        Assert.Contains("Come back tomorrow!", Show("DailyRewardsPanel/claimButtonText"));
        Assert.Contains("[button disabled]", Show("DailyRewardsPanel/claimButton"));
        // Claiming advances the saved day and stamps today's date, which blocks a second claim
        // today.
        Assert.Equal(1, SavedGame.DailyRewardDay);
        Assert.Equal(DateTime.UtcNow.Date, SavedGame.DailyRewardCollected.Date);
    }

    [Fact]
    public void TheBoostShopSellsTimeWarpsAndPermanentMultipliersForPremiumMoney()
    {
        // 700 premium covers the 150 time warp and the 500 multiplier, leaving 50.
        StartWith(premium: 700);
        Tap("BoostPanelButton");
        var sellValue = Value(Machine(1).sellValue.value);
        var money = Money;

        Tap("BoostPanel/timeWarpShopItem1/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(550, Premium);
        // The time warp pays a full day of income at once.
        AssertGained(money, Income(24 * 3600));
        Assert.NotNull(GameHost.Find("Popups/TimeWarpEffect"));

        Tap("BoostPanel/permanentMultiShopItem2/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(50, Premium);
        // The permanent multiplier makes machine 1's sell value twelvefold, and the panel reports
        // x12.
        Assert.Equal(12 * sellValue, Value(Machine(1).sellValue.value));
        Assert.Contains("x12", Show("BoostPanel/PermanentBoost"));

        // 50 left: neither the next time warp (500) nor the multiplier again (500) is sold.
        Tap("BoostPanel/timeWarpShopItem2/buyWithPremiumMoneyButton");
        Tap("BoostPanel/permanentMultiShopItem2/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(50, Premium);
        // Only the second permanent multiplier slot was bought, once; the refused taps changed
        // nothing.
        Assert.Equal(new[] { 0, 1, 0, 0, 0, 0 }, SavedGame.PermanentMultipliers);
    }
}
