/*
 * Drives the core loop through the running game, as a player would. Each test starts from a
 * savegame past the tutorial, built by CoreTest's StartWith from money, stars, a buy amount and
 * machine levels. It then taps buttons or upgrade cards and checks the result in three places: the
 * machine entities and money in the shared Contexts, the text the screen shows, and the
 * Savegame.json that GameHost.Quit writes. Some tests then restart from that file to check that
 * progress is reloaded.
 */
using System.Globalization;
using System.Linq;
using Xunit;

/// <summary>The core loop's tests start from a savegame and read machines, money and the panel cards.</summary>
public abstract class CoreTest : GameTest
{
    /// <summary>Starts from a savegame past the tutorial with this money and these machine levels (id 1, 2, ...).</summary>
    protected void StartWith(double money, params int[] levels) => StartWith(money, 0, MultipleUpgradeType.Simple, levels);

    /// <summary>
    /// Money and stars are written with the invariant culture, so the saved strings always use a
    /// dot as the decimal separator whatever the test machine's locale is.
    /// </summary>
    protected void StartWith(double money, double stars, MultipleUpgradeType buyAmount, params int[] levels) => StartPastTutorial(s =>
    {
        s.Money = money.ToString(CultureInfo.InvariantCulture);
        s.PrestigeMoney = stars.ToString(CultureInfo.InvariantCulture);
        s.MultipleUpgradeType = buyAmount;
        // Position i becomes machine id i + 1, so StartWith(1000, 100, 0) gives machine 1 level
        // 100 and machine 2 level 0. Each machine starts with no manager, no cost reduction and a
        // zero timer.
        s.machines = levels.Select((level, i) => new MachineStatsDto(i + 1, level, false, false, 0)).ToList();
    });
}

/// <summary>Jobs 2-10: spawn and sell, upgrade, unlock, managers, cost reduction, multipliers, buy all, tiers, upgrades panel.</summary>
public class CoreLoopTests : CoreTest
{
    [Fact]
    public void ASpawnedItemIsSoldForTheMachinesSellValue()
    {
        // The test reads the sell value before selling, so the expected money follows from the
        // game's own formula rather than a fixed number.
        StartWith(1000, 100, 0);
        var sellValue = Value(Machine(1).sellValue.value);

        Tap("SpawnMachine/spawnButton");
        // Spawning and selling take game time, so the test runs the game until money rises, for at
        // most 6 s.
        RunUntil(() => Money > 1000, 6);

        Assert.Equal(1000 + sellValue, Money);
        Assert.Contains("1.4K", Show("MoneyView/moneyText"));
    }

    [Fact]
    public void UpgradingRaisesTheLevelByTheBuyAmountAndIsSaved()
    {
        StartWith(1000, 1, 0);
        // At level 1 one level costs 3; after the tap, money falls from 1000 to 997 and level 2
        // sells for 4.
        Assert.Contains("\"<sprite=1 tint=1> 3\"", Show("SpawnMachine/upgradeButton/upgradeCost"));

        Tap("SpawnMachine/upgradeButton");
        Assert.Equal(2, Machine(1).level.value);
        Assert.Equal(997, Money);
        Assert.Contains("\"<sprite=1 tint=1> 4\"", Show("SpawnMachine/sellValueText"));

        // The buy amount switches from x1 to x10, so the next tap takes machine 1 from level 2 to
        // 12.
        Tap("MultipleUpgradeButton");
        Assert.Contains("x10", Show("MultipleUpgradeButton"));
        Tap("SpawnMachine/upgradeButton");
        var money = Money;
        // Money is read before Quit because Quit writes Savegame.json, which SavedGame and the
        // restart both read.
        GameHost.Quit();

        Assert.Equal(12, Machine(1).level.value);
        Assert.Equal(12, SavedGame.machines[0].Level);
        Assert.Equal(MultipleUpgradeType.Ten, SavedGame.MultipleUpgradeType);
        // StartGame writes nothing, so this restart loads the file Quit just wrote.
        StartGame();
        Assert.Equal(money, Money);
        Assert.Equal(12, Machine(1).level.value);
    }

    [Fact]
    public void TheSecondMachinesLevel125DoublesTheFirstMachinesSpeed()
    {
        // Machine 2 at 124 needs one x1 level to reach 125, and 1e15 covers any cost. Machine 1's
        // duration then halves from 10000 to 5000.
        StartWith(1e15, 1, 124);
        Assert.Equal(10000, Value(Machine(1).duration.value));

        Tap("SpawnMachine[2]/upgradeButton");

        Assert.Equal(125, Machine(2).level.value);
        Assert.Equal(5000, Value(Machine(1).duration.value));
    }

    [Fact]
    public void UnlockingTheSecondMachineAddsTheThirdAndABeltNode()
    {
        // The unlock takes money from 100 to 40, so it costs 60.
        StartWith(100, 1, 0);
        Assert.Contains("Unlock", Show("SpawnMachine[2]/upgradeButton"));

        Tap("SpawnMachine[2]/upgradeButton");
        GameHost.Quit();

        Assert.Equal(1, Machine(2).level.value);
        Assert.Equal(0, Machine(3).level.value);
        // The belt then shows 4 Node entries, and machine 3 appears locked at level 0.
        Assert.Equal(4, Show("Belt").Split('\n').Count(l => l.Trim() == "Node"));
        Assert.Equal(new[] { 1, 1, 0 }, SavedGame.machines.Select(m => m.Level));
        Assert.Equal(40, Money);
    }

    [Fact]
    public void AHiredManagerKeepsTheMachineProducingAndALockedOneIsRefused()
    {
        StartWith(5000, 100, 0);
        Tap("UpgradePanelButton");

        // The Circle Manager costs 250 (5000 to 4750). The Square Manager is refused because
        // machine 2 is still at level 0, and the locked popup opens instead.
        TapCard("Circle Manager");
        Assert.True(Machine(1).isAutomated);
        Assert.Equal(4750, Money);
        TapCard("Square Manager");
        Assert.NotNull(GameHost.Find("Popups/MachineLockedPanel"));
        Assert.False(Machine(2).isAutomated);
        Tap("UpgradePanel/closeButton");

        // Nobody taps spawn after the panel closes, so two sales within 8 s can only come from the
        // manager.
        var twoSales = 4750 + 2 * Value(Machine(1).sellValue.value);
        RunUntil(() => Money >= twoSales, 8);
        GameHost.Quit();
        Assert.True(SavedGame.machines[0].IsAutomated);
    }

    [Fact]
    public void ASupervisorCutsTheMachinesUpgradeCost()
    {
        // At level 24 the next level costs 18; the Circle Supervisor costs 5000 and lowers it to
        // 14.
        StartWith(10000, 24, 0);
        Assert.Contains("\"<sprite=1 tint=1> 18\"", Show("SpawnMachine/upgradeButton/upgradeCost"));
        Tap("UpgradePanelButton");

        TapCard("Circle Supervisor");
        GameHost.Quit();

        Assert.Equal(5000, Money);
        Assert.Contains("\"<sprite=1 tint=1> 14\"", Show("SpawnMachine/upgradeButton/upgradeCost"));
        Assert.True(SavedGame.machines[0].HasCostReduction);
    }

    [Fact]
    public void ProfitUpgradesTripleOneShapeOrAllShapes()
    {
        // The first card triples machine 1 only. The all-shapes card triples both machines, so
        // machine 1 ends at 9 times and machine 2 at 3 times its first value.
        StartWith(2000000, 10, 10);
        var first = Value(Machine(1).sellValue.value);
        var second = Value(Machine(2).sellValue.value);
        Tap("UpgradePanelButton");

        TapCard("x3 Circle Profit");
        Assert.Equal(3 * first, Value(Machine(1).sellValue.value));
        Assert.Equal(second, Value(Machine(2).sellValue.value));

        TapCard("x3 All Shapes Profits");
        GameHost.Quit();
        Assert.Equal(9 * first, Value(Machine(1).sellValue.value));
        Assert.Equal(3 * second, Value(Machine(2).sellValue.value));
        Assert.Equal(1, SavedGame.AllProfitUpgradeLevel);
        Assert.Equal(1, SavedGame.machines[0].MultiplierLevel);
    }

    [Fact]
    public void BuyAllBuysTheCheapestUpgradesTheMoneyCovers()
    {
        // With 1300 and the shown total of 1.25K, 50 is left. The money buys machine 1's manager
        // and one multiplier level, but not machine 2's manager.
        StartWith(1300, 1, MultipleUpgradeType.Simple, 1, 1);
        Tap("UpgradePanelButton");
        Assert.Contains("1.25K", Show("CashUpgrades/BuyAll/BuyAllButton/upgradeCost"));

        Tap("CashUpgrades/BuyAll/BuyAllButton");

        Assert.Equal(50, Money);
        Assert.True(Machine(1).isAutomated);
        Assert.Equal(1, Machine(1).multiplierLevel.value);
        Assert.False(Machine(2).isAutomated);
    }

    [Fact]
    public void ReachingATierLevelShowsTheNotificationAndUnlocksTheFirstMilestone()
    {
        // Machine 1 goes from 24 to 25 with one tap. That raises its tier by one and unlocks
        // all-profit milestone 0, but not milestone 1.
        StartWith(1000, 24, 25);
        var tier = Machine(1).tierLevel.value;
        Assert.False(Contexts.game.GetEntityWithAllProfitMilestoneId(0).isUnlocked);

        Tap("SpawnMachine[1]/upgradeButton");

        Assert.Equal(tier + 1, Machine(1).tierLevel.value);
        Assert.NotNull(GameHost.Find("Popups/TierLevelUpgradeNotification"));
        Assert.True(Contexts.game.GetEntityWithAllProfitMilestoneId(0).isUnlocked);
        Assert.False(Contexts.game.GetEntityWithAllProfitMilestoneId(1).isUnlocked);
    }

    [Fact]
    public void TheUpgradesPanelSortsCardsByCostAndItsTabsSwitch()
    {
        StartWith(1000, 1, 0);
        Tap("UpgradePanelButton");

        var content = GameHost.Find("CashUpgrades/Content").transform;
        // The cards' views must follow the cost order of every entity that has a cost and an
        // upgrade type, child by child.
        var byCost = Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Cost, GameMatcher.UpgradeType)).GetEntities()
            .OrderBy(e => Value(e.cost.value)).Select(e => ((UnityView)e.view.value).transform);
        Assert.Equal(byCost, Enumerable.Range(0, content.childCount).Select(content.GetChild));

        // Each tab removes the list before it from the panel, which is why the old path is checked
        // to be gone.
        Tap("UpgradePanel/prestigeUpgradesButton");
        Assert.Null(GameHost.Find("UpgradePanel/CashUpgrades"));
        Assert.Contains("PrestigeUpgradeItem", Show("UpgradePanel/PrestigeUpgrades"));
        Tap("UpgradePanel/unlocksButton");
        Assert.Null(GameHost.Find("UpgradePanel/PrestigeUpgrades"));
        Assert.Contains("AllProfitUnlock", Show("UpgradePanel/Unlocks"));
        Tap("UpgradePanel/cashUpgradesButton");
        Assert.NotNull(GameHost.Find("UpgradePanel/CashUpgrades"));
    }
}
