/*
 * Drives the game's prestige flows as a player does: GameTest starts the game from a savegame
 * written beforehand, the tests tap panel paths and run frames, and then they check the saved
 * file, the live entities and the screen. StartWith gives every case the same base (money,
 * lifetime earnings and four machines), so star counts follow from the lifetime value alone.
 * PrestigeWithReset and OpenPrestigeUpgrades are tap sequences the tests share. Each test gets
 * fresh singletons and a fresh data folder from GameTest, so no state carries between cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>Jobs 11-13: prestige with reset, prestige without reset, prestige upgrades.</summary>
public class PrestigeTests : GameTest
{
    /// <summary>
    /// TapCard adds "[n]" to this path to step through the cards one at a time, using the host's
    /// n-th-sibling-by-name rule.
    /// </summary>
    const string PrestigeCards = "PrestigeUpgrades/Content/PrestigeUpgradeItem";

    /// <summary>
    /// Starts from a savegame past the tutorial, before the first prestige: 1e16 lifetime earnings (314 stars:
    /// 150 + 3 * 10^(4/3) + 100 for the first), machines 1-4 at levels 20, 10, 5, 0.
    /// </summary>
    void StartWith(string stars = "0", string premium = "0", string lifetime = "1E+16", Action<Savegame> change = null) => StartPastTutorial(s =>
    {
        // Amounts are strings, as the savegame stores them.
        s.Money = "1E+15";
        s.LifetimeEarnings = lifetime;
        s.PrestigeMoney = stars;
        s.PremiumMoney = premium;
        // Machine ids 1-4 come from the list index plus one, and the levels come in the order
        // given. The other constructor arguments are fixed at false, false and 0 for every
        // machine.
        s.machines = new[] { 20, 10, 5, 0 }.Select((level, i) => new MachineStatsDto(i + 1, level, false, false, 0)).ToList();
        // The change runs last, so a test can override any field set above, for example making
        // machine 1 automated.
        change?.Invoke(s);
    });

    /// <summary>
    /// The all-profit prestige multiplier entity's value is 1 without the "All Shapes Profits"
    /// upgrade and 2 with it, as the tests below check.
    /// </summary>
    static double AllProfitMultiplier => Value(Contexts.game.GetEntityWithMultiplier(MultiplierType.AllProfitUpgradePrestige).multiplier.value);

    static void OpenPrestigeUpgrades()
    {
        Tap("UpgradePanelButton");
        Tap("UpgradePanel/prestigeUpgradesButton");
    }

    /// <summary>Prestige with a reset from the start's 314 stars, through the warning and the rewarded panel.</summary>
    static void PrestigeWithReset(string choice = "skipButton")
    {
        Tap("PrestigePanelButton");
        Tap("PrestigePanel/prestigeButton");
        // 314 is what StartWith's default lifetime earnings of 1E+16 give on a first prestige.
        Assert.Contains("314", Show("PrestigeWarning/prestigeMoneyText"));
        Tap("PrestigeWarning/acceptButton");
        Tap("PrestigeRewardedPanel/" + choice);
        // The animation must be present right after the choice. The second of frames that follows
        // lets the reset finish before callers inspect the state.
        Assert.NotNull(GameHost.Find("Popups/PrestigeAnimation"));
        Run(1f);
    }

    [Theory]
    [InlineData("skipButton", "314")]
    [InlineData("rewardedButton", "628")]
    public void PrestigeWithResetBanksTheStarsAndResetsMoneyAndMachines(string choice, string stars)
    {
        StartWith(change: s => s.machines[0].IsAutomated = true);
        // A flyer spawns only when an automated machine exists, which is why machine 1 is made
        // automated above. Its removal is checked after the reset.
        GameHost.Execute("debug SpawnFlyingReward");
        Run(0.5f);
        Assert.NotNull(GameHost.Find("FlyingRewards/FlyingRewardChicken"));

        PrestigeWithReset(choice);
        GameHost.Pause(true);

        var saved = SavedGame;
        // The rewarded choice doubles the banked stars: 314 becomes 628.
        Assert.Equal(stars, saved.PrestigeMoney);
        Assert.Equal("0", saved.Money);
        Assert.Equal("0", saved.LifetimeEarnings);
        Assert.True(saved.IsFirstPrestige);
        // After the reset the saved machines are only machine 1 at level 1 and machine 2 at level
        // 0. Machine 3 has no entity at all.
        Assert.Equal(new[] { (1, 1), (2, 0) }, saved.machines.Select(m => (m.Id, m.Level)));
        Assert.Null(Machine(3));
        Assert.Null(GameHost.Find("FlyingRewards/FlyingRewardChicken"));
        Assert.Null(GameHost.Find("PrestigePanel"));
        Assert.Contains("moneyText \"<sprite=1 tint=1> 0\"", Show("MoneyView"));
    }

    [Theory]
    [InlineData("600", "100", "314")]
    [InlineData("100", "100", "0")]
    public void PrestigeWithoutResetSpendsPremiumMoneyAndKeepsTheMachines(string premium, string premiumAfter, string stars)
    {
        // With 600 premium, 500 is spent and the 314 stars are banked. With 100 premium, nothing
        // is spent and no stars are added. The machine levels are kept in both cases.
        StartWith(premium: premium);
        Tap("PrestigePanelButton");
        Tap("PrestigePanel/prestigeWithoutResetButton");
        Run(1f);
        GameHost.Pause(true);

        var saved = SavedGame;
        Assert.Equal(premiumAfter, saved.PremiumMoney);
        Assert.Equal(stars, saved.PrestigeMoney);
        Assert.Equal(new[] { 20, 10, 5, 0 }, saved.machines.Select(m => m.Level));
        Assert.Equal(5, Machine(3).level.value);
    }

    [Fact]
    public void EachPrestigeUpgradeKindChangesWhatItShould()
    {
        // Multiplier upgrades 2-8 owned, so the all-profit card is among the eight offered.
        StartWith("1000", change: s => s.PrestigeProfitMultiplierUpgradeIds = Enumerable.Range(2, 7).ToList());
        OpenPrestigeUpgrades();

        TapCard("Circle Profit", PrestigeCards);
        TapCard("Circle Levels", PrestigeCards);
        TapCard("Star Effect", PrestigeCards);
        TapCard("All Shapes Profits", PrestigeCards);
        // Only the all-profit card opens the warning here, and the purchase completes only after
        // its buy button is tapped.
        Assert.Contains("2% of your investors", Show("PrestigeUpgradeWarning/warningText"));
        Tap("PrestigeUpgradeWarning/buyButton");
        Run(0.2f);

        // These are the four effects: machine 1's multiplier becomes 2, its level goes from 20 to
        // 30, the investor effect rises from 0.02 to 0.03, and the all-profit multiplier becomes
        // 2.
        Assert.Equal(2, Machine(1).prestigeProfitMultiplier.Value);
        Assert.Equal(30, Machine(1).level.value);
        Assert.Equal(0.03, Contexts.game.prestigeInvestorEffect.Value, 6);
        Assert.Equal(2, AllProfitMultiplier);
        Assert.Contains("972", Show("UpgradePanel/currentPrestigeBalance"));
        var saved = SavegameService.Instance.savegame;
        // Ids 1 and 11 are the new ones, on top of the owned 2-8.
        Assert.Equal(new[] { 1, 11 }, saved.PrestigeProfitMultiplierUpgradeIds.Except(Enumerable.Range(2, 7)));
        Assert.Equal(new[] { 1 }, saved.PrestigeInvestorEffectUpgradeIds);
        Assert.Equal(new[] { 1 }, saved.PrestigeAdditionalLevelsUpgradeIds);
        // The prestige panel's link opens these upgrades as well, and the panel opens again afterwards.
        Tap("UpgradePanel/closeButton");
        Tap("PrestigePanelButton");
        Tap("PrestigePanel/prestigeUpgradesButton");
        Assert.NotNull(GameHost.Find("UpgradePanel/PrestigeUpgrades"));
        Tap("UpgradePanel/closeButton");
        Tap("PrestigePanelButton");
        Assert.NotNull(GameHost.Find("PrestigePanel"));
    }

    [Theory]
    [InlineData("1E+16", false, 314)]
    [InlineData("1E+16", true, 214)] // prestiged before (the savegame's IsFirstPrestige): no bonus
    [InlineData("1E+7", false, 0)]
    [InlineData("2E+7", false, 100)]
    public void StarsComeFromLifetimeEarningsWithAHundredMoreOnTheFirstPrestige(string lifetime, bool prestigedBefore, double stars)
    {
        // For 1E+16 lifetime earnings the first prestige gives 314 stars and a later one gives
        // 214, a difference of 100. 1E+7 gives 0 and 2E+7 gives 100.
        StartWith(lifetime: lifetime, change: s => s.IsFirstPrestige = prestigedBefore);

        Assert.Equal(stars, Value(Contexts.gameState.currentPrestigeMoney.value));
    }

    [Theory]
    [InlineData("100", false, true)]
    [InlineData("99", true, false)]
    [InlineData("0", false, false)]
    public void APrestigeUpgradeAboveOnePercentOfTheStarsAsksFirst(string stars, bool asks, bool bought)
    {
        // With 100 stars the card buys at once. With 99 the warning opens and nothing is bought
        // yet. With 0 there is neither a warning nor a purchase.
        StartWith(stars);
        OpenPrestigeUpgrades();

        TapCard("Circle Profit", PrestigeCards);

        Assert.Equal(asks, GameHost.Find("Popups/PrestigeUpgradeWarning") != null);
        Assert.Equal(bought, SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds.Contains(1));
    }

    [Fact]
    public void OwnedPrestigeUpgradesApplyAtTheStartAndAreGoneAfterAReset()
    {
        StartWith("1000", change: s =>
        {
            s.PrestigeProfitMultiplierUpgradeIds = new List<int> { 1, 11 };
            s.PrestigeInvestorEffectUpgradeIds = new List<int> { 1 };
            s.PrestigeAdditionalLevelsUpgradeIds = new List<int> { 1 };
        });
        Assert.Equal(2, Machine(1).prestigeProfitMultiplier.Value);
        Assert.Equal(1, Machine(2).prestigeProfitMultiplier.Value);
        Assert.Equal(2, AllProfitMultiplier);
        Assert.Equal(30, Machine(1).level.value);
        Assert.Equal(0.03, Contexts.game.prestigeInvestorEffect.Value, 6);

        PrestigeWithReset();

        Assert.Empty(Contexts.game.ownedPrestigeMultiplierUpgrades.Value);
        Assert.Empty(Contexts.game.ownedPrestigeEffectUpgrades.Value);
        Assert.Empty(Contexts.game.ownedPrestigeAddedLevelsUpgrades.Value);
        Assert.Equal(1, Machine(1).prestigeProfitMultiplier.Value);
        Assert.Equal(1, AllProfitMultiplier);
        // Without the effect upgrade the investor effect falls back to its base of 0.02.
        Assert.Equal(0.02, Contexts.game.prestigeInvestorEffect.Value, 6);
        var saved = SavegameService.Instance.savegame;
        Assert.Empty(saved.PrestigeProfitMultiplierUpgradeIds);
        Assert.Empty(saved.PrestigeInvestorEffectUpgradeIds);
        Assert.Empty(saved.PrestigeAdditionalLevelsUpgradeIds);
        // After the reset the same card can be bought again, so the owned list is cleared rather
        // than blocked.
        OpenPrestigeUpgrades();
        TapCard("Circle Profit", PrestigeCards);
        Assert.Contains(1, Contexts.game.ownedPrestigeMultiplierUpgrades.Value);
    }
}
