/*
 * Checks single rules of the core loop, each from a fresh savegame: the number of levels and the
 * summed cost each buy amount picks, the stop at the level cap, sell values at milestone levels,
 * and refusal when the money is short.
 */
using System.Linq;
using Xunit;

/// <summary>The rules the core loop rests on: buy amounts and their cost, the level cap, sell values, not enough money.</summary>
public class CoreRulesTests : CoreTest
{
    [Theory]
    [InlineData(MultipleUpgradeType.Simple, "x1", 1, 3)]
    [InlineData(MultipleUpgradeType.Ten, "x10", 10, 55)]
    [InlineData(MultipleUpgradeType.Hundred, "x100", 100, 49524)]
    [InlineData(MultipleUpgradeType.Next, "Next", 24, 232)]
    [InlineData(MultipleUpgradeType.Max, "Max", 43, 991)]
    public void TheBuyAmountSetsTheLevelsAndTheirSummedCost(MultipleUpgradeType buyAmount, string label, int levels, double cost)
    {
        // Machine 1 starts at level 1 with 1000 money. Next buys the 24 levels to level 25 for
        // 232; Max buys the 43 levels that 1000 covers, for 991.
        StartWith(1000, 0, buyAmount, 1, 0);

        Assert.Contains(label, Show("MultipleUpgradeButton"));
        Assert.Equal(levels, Machine(1).levelsForUpgrade.Value);
        Assert.Equal(cost, Value(Machine(1).cost.value));
        Assert.Contains("\"x" + levels + "\"", Show("SpawnMachine/upgradeLevels"));
    }

    [Theory]
    [InlineData(9995, 5, false)]
    [InlineData(10000, 0, true)]
    public void UpgradesStopAtTheMaxLevel(int level, int levels, bool maxed)
    {
        // From 9995 the x100 amount buys only 5 levels, up to 10000; at 10000 it buys none and the
        // machine counts as maxed.
        StartWith(1000, 0, MultipleUpgradeType.Hundred, level, 0);

        Assert.Equal(levels, Machine(1).levelsForUpgrade.Value);
        Assert.Equal(maxed, Machine(1).isMaxed);
    }

    [Theory]
    [InlineData(24, 0, 48)]
    [InlineData(25, 0, 100)] // the machine's own milestone counts (GetTotalMultiplier's aggregate)
    [InlineData(1, 250, 6)]
    public void TheSellValueGrowsWithTheLevelAndTheProfitMilestones(int level, int secondLevel, double sellValue)
    {
        // Money is 0, so no buy changes the levels during the start.
        StartWith(0, level, secondLevel);

        Assert.Equal(sellValue, Value(Machine(1).sellValue.value));
    }

    [Fact]
    public void WithoutEnoughMoneyNothingIsBought()
    {
        // 50 covers neither the unlock (60 in the core loop tests) nor the manager, so every tap
        // leaves the state and the money unchanged.
        StartWith(50, 1, 0);
        Tap("SpawnMachine[2]/upgradeButton");
        Tap("UpgradePanelButton");
        TapCard("Circle Manager");

        Assert.Equal(0, Machine(2).level.value);
        // A refused unlock adds no third machine.
        Assert.Null(Machine(3));
        Assert.False(Machine(1).isAutomated);
        Assert.Equal(50, Money);
    }

    [Fact]
    public void AGameLeftWhileTheEighthMachineProducedStartsWithItsTimer()
    {
        StartPastTutorial(s =>
        {
            s.machines = Enumerable.Range(1, 8).Select(id => new MachineStatsDto(id, 1, false, false, 0)).ToList();
            // Index 7 is machine id 8, and its saved seconds left must restore a running timer.
            s.machines[7].SecondsLeftOnTimer = 100;
        });

        Assert.True(Machine(8).hasTimer);
    }
}
