using System;
using System.Globalization;
using Xunit;

/// <summary>The rewards' tests start from a savegame past the tutorial, with machine 1 at level 5.</summary>
public abstract class RewardsTest : GameTest
{
    /// <summary>A savegame past the tutorial, idle cash already collected, machine 1 at level 5 (automated or not).</summary>
    protected static Savegame Save(double money = 0, double premium = 0, bool automated = true)
    {
        var savegame = new Savegame(1);
        savegame.Migrate(9);
        savegame.TutorialStage = 6;
        savegame.TutorialComplete = true;
        savegame.IdleCashWasCollected = true;
        savegame.Money = money.ToString(CultureInfo.InvariantCulture);
        savegame.PremiumMoney = premium.ToString(CultureInfo.InvariantCulture);
        savegame.machines[0] = new MachineStatsDto(1, 5, automated, false, 0);
        return savegame;
    }

    protected void StartWith(Savegame savegame)
    {
        WriteSavegame(savegame);
        StartGame();
    }

    protected static double Value(ClampedDouble value) => double.Parse(value.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    protected static double Money => Value(Contexts.gameState.money.value);
    protected static double Premium => Value(Contexts.gameState.premiumMoney.value);

    /// <summary>What the automated machines make in this many seconds (sell value per cycle).</summary>
    protected static double Income(double seconds)
    {
        var machine = Contexts.game.GetEntityWithMachineId(1);
        return Value(machine.sellValue.value) / Value(machine.duration.value) * 1000 * seconds;
    }

    /// <summary>A collapsed ribbon opens by its slider first; its open button takes taps once it is out.</summary>
    protected static void OpenRibbon(string ribbon)
    {
        Tap(ribbon + "/sliderButton");
        Run(0.6f);
        Tap(ribbon + "/openPanelButton");
    }

    protected static double HoursLeft(DateTime end) => (end - DateTime.UtcNow).TotalHours;

    /// <summary>The money went up by this much, give or take one item that the machine sold meanwhile.</summary>
    protected static void AssertGained(double before, double expected)
    {
        var sellValue = Value(Contexts.game.GetEntityWithMachineId(1).sellValue.value);
        Assert.InRange(Money - before, expected - 0.001, expected + sellValue + 0.001);
    }
}

/// <summary>Jobs 14-21: ad boost, ad upgrade button, flying reward, fortune wheel, idle cash, daily rewards, boost shop.</summary>
public class RewardsTests : RewardsTest
{
    [Fact]
    public void TheAdBoostIsGrantedByAdAndByPremiumMoneyAndSaved()
    {
        StartWith(Save(premium: 30));
        OpenRibbon("AdBoostRibbon");

        Tap("AdPanel/adButton");
        Run(0.2f);
        Assert.True(Contexts.game.isAdBoost);
        Assert.Equal(2, Value(Contexts.game.GetEntityWithMultiplier(MultiplierType.Ad).multiplier.value));
        Assert.InRange(HoursLeft(Contexts.game.adBoostEntity.timer.value), 1.99, 2);
        Assert.Contains("01:59:5", Show("AdBoostButton/AdBoostClock"));

        Tap("AdPanel/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(10, Premium);
        Assert.InRange(HoursLeft(Contexts.game.adBoostEntity.timer.value), 3.99, 4);

        // 10 left of a price of 20: the button refuses.
        Tap("AdPanel/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(10, Premium);
        GameHost.Quit();
        Assert.InRange(HoursLeft(SavedGame.AdBoostEndDate), 3.99, 4);
    }

    [Fact]
    public void TheAdUpgradeButtonGivesFreeLevels()
    {
        // 2 money of the 3 that level 1 -> 2 costs: nearly affordable, so the ad offers it.
        var savegame = Save(money: 2, automated: false);
        savegame.machines[0].Level = 1;
        StartWith(savegame);
        const string button = "SpawnMachine/upgradeButton/adUpgradeButtonPrefab(Clone)/button";
        Assert.NotNull(GameHost.Find(button));
        Assert.Contains("\"x10\"", Show("SpawnMachine/upgradeLevels"));

        Tap(button);
        Run(0.2f);

        Assert.Equal(11, Contexts.game.GetEntityWithMachineId(1).level.value);
        Assert.Equal(2, Money);
        Assert.Null(GameHost.Find(button));
        GameHost.Quit();
        Assert.Equal(11, SavedGame.machines[0].Level);
    }

    [Fact]
    public void FlyingRewardsPayFreeMoneyThenMoneyByAdWithAJackpotBonus()
    {
        StartWith(Save());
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
        Assert.InRange(Value(Contexts.game.jackpot.Value), 5, 15);
        Assert.Null(GameHost.Find("Popups/FlyingRewardMoneyPanel"));
        Assert.Null(GameHost.Find("FlyingRewards/FlyingRewardMoney"));
    }

    [Fact]
    public void TheFourthScriptedWheelSpinWinsTheJackpot()
    {
        var savegame = Save(premium: 1);
        savegame.FortuneWheelSpin = 3;
        savegame.Jackpot = 30;
        StartWith(savegame);
        OpenRibbon("FortuneWheelRibbon");
        Assert.Contains("30", Show("FortuneWheelPanel/jackpotText"));

        Tap("FortuneWheelPanel/spinButton");
        Run(7.6f);

        Assert.Equal(31, Premium);
        Assert.Equal(0, Value(Contexts.game.jackpot.Value));
        GameHost.Quit();
        Assert.Equal(0, SavedGame.Jackpot);
        Assert.Equal(4, SavedGame.FortuneWheelSpin);
    }

    [Theory]
    [InlineData("closeButton", 1, 100)]
    [InlineData("adButton", 2, 100)]
    [InlineData("premiumButton", 5, 80)]
    public void IdleCashAfterAnHourAwayIsCollectedByCloseAdOrPremium(string button, int times, double premiumLeft)
    {
        var savegame = Save(premium: 100);
        savegame.IdleCashWasCollected = false;
        savegame.StartedToIdleDate = DateTime.UtcNow.AddHours(-1);
        StartWith(savegame);
        var idleCash = Value(Contexts.game.idleCash.value);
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
        var savegame = Save();
        savegame.DailyRewardDay = 0;
        savegame.DailyRewardCollected = DateTime.UtcNow.AddDays(-1);
        StartWith(savegame);

        Tap("DailyRewardRibbon/openPanelButton");
        Tap("DailyRewardsPanel/claimButton");
        Run(0.2f);

        Assert.Equal(5, Value(Contexts.gameState.prestigeMoney.value)); // day 2: 5 investors
        Assert.Contains("Come back tomorrow!", Show("DailyRewardsPanel/claimButtonText"));
        Assert.Contains("[button disabled]", Show("DailyRewardsPanel/claimButton"));
        Assert.Equal(1, SavedGame.DailyRewardDay);
        Assert.Equal(DateTime.UtcNow.Date, SavedGame.DailyRewardCollected.Date);
    }

    [Fact]
    public void TheBoostShopSellsTimeWarpsAndPermanentMultipliersForPremiumMoney()
    {
        StartWith(Save(premium: 700));
        Tap("BoostPanelButton");
        var sellValue = Value(Contexts.game.GetEntityWithMachineId(1).sellValue.value);
        var money = Money;

        Tap("BoostPanel/timeWarpShopItem1/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(550, Premium);
        AssertGained(money, Income(24 * 3600));
        Assert.NotNull(GameHost.Find("Popups/TimeWarpEffect"));

        Tap("BoostPanel/permanentMultiShopItem2/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(50, Premium);
        Assert.Equal(12 * sellValue, Value(Contexts.game.GetEntityWithMachineId(1).sellValue.value));
        Assert.Contains("x12", Show("BoostPanel/PermanentBoost"));

        // 50 left: neither the next time warp (500) nor the multiplier again (500) is sold.
        Tap("BoostPanel/timeWarpShopItem2/buyWithPremiumMoneyButton");
        Tap("BoostPanel/permanentMultiShopItem2/buyWithPremiumMoneyButton");
        Run(0.2f);
        Assert.Equal(50, Premium);
        Assert.Equal(new[] { 0, 1, 0, 0, 0, 0 }, SavedGame.PermanentMultipliers);
    }
}
