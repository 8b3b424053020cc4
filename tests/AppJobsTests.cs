/*
 * Each test prepares a savegame or its file, starts the game through the GameTest helpers, then
 * drives it by tapping objects found by hierarchy path, running simulated seconds and pausing or
 * quitting, and checks the scene, the captured log and SavedGame. Several expectations rest on the
 * stubs: Application.OpenURL only writes a log line, the platform is always Android, and
 * Application.identifier supplies the store link's id.
 */
using System.IO;
using Xunit;

// Jobs 28-33: tutorial, rate us, settings (with job 27, restore purchases), savegame, disc full, sound effects.
public class AppJobsTests : GameTest
{
    [Fact]
    public void TheTutorialLeadsThroughManagerUpgradeAndPrestigeRevealingTheMenuAndIsSaved()
    {
        var savegame = NewSavegame();
        // A large balance, so that both buys in the tutorial below can be paid.
        savegame.Money = savegame.LifetimeEarnings = "100000000";
        WriteSavegame(savegame);
        StartGame();
        Assert.NotNull(GameHost.Find("UpgradePanelButton/ManagerHint/TutorialFinger"));
        Assert.Null(GameHost.Find("PrestigePanelButton"));

        Tap("UpgradePanelButton");
        Assert.Contains("Circle Manager", Show("UpgradeItem"));
        Assert.NotNull(GameHost.Find("UpgradeItem/TutorialFinger"));
        // Buying the manager moves the hint to the upgrades step; the shop button stays hidden
        // until the panel is closed after a second buy.
        Tap("UpgradeItem/buyButton");
        Assert.NotNull(GameHost.Find("UpgradePanelButton/UpgradesHint/TutorialFinger"));
        Assert.Null(GameHost.Find("ShopPanelButton"));

        Tap("UpgradeItem/buyButton");
        Tap("UpgradePanel/closeButton");
        Assert.NotNull(GameHost.Find("PrestigePanelButton/PrestigeHint/TutorialFinger"));
        Assert.NotNull(GameHost.Find("ShopPanelButton"));
        Assert.NotNull(GameHost.Find("SettingsRibbon"));

        Tap("PrestigePanelButton");
        Assert.NotNull(GameHost.Find("PrestigePanel/prestigeButton/PrestigeClaimHint/TutorialFinger"));
        Tap("PrestigePanel/closeButton");
        Assert.Null(GameHost.Find("PrestigeHint/TutorialFinger"));

        // Quitting saves, so SavedGame now holds the final stage 6, the same value the other tests
        // write to skip the tutorial.
        GameHost.Quit();
        Assert.Equal(6, SavedGame.TutorialStage);
        Assert.True(SavedGame.TutorialComplete);
    }

    [Theory]
    [InlineData("laterButton", false, false)]
    [InlineData("rateUsButton", true, true)]
    [InlineData("noButton", true, false)]
    public void TheRateUsPopupComesAfterItsDelayAndSavesTheAnswer(string button, bool answered, bool opensStore)
    {
        var savegame = NewSavegame();
        savegame.TutorialStage = 6;
        WriteSavegame(savegame);
        StartGame(seconds: 0);
        // The delay is five minutes of real time from the start, which no savegame, tap or debug option shortens: this config waits 1 s.
        SceneKit.Set(Contexts.config.game, "_rateUsDelayAfterStartInSeconds", 1);
        // With the delay at 1 s, the panel is still absent after exactly 1 s; after 2.5 s in all
        // it is shown.
        Run(1f);
        Assert.Null(GameHost.Find("RateUsPanel"));
        Run(1.5f);

        var log = LoggedBy(() => Tap("RateUsPanel/" + button));
        // Time for the panel to close before it is looked for.
        Run(0.2f);

        Assert.Null(GameHost.Find("RateUsPanel"));
        Assert.Equal(opensStore, log.Contains("Application.OpenURL: market://details?id=com.example.idle"));
        GameHost.Quit();
        // Later leaves the question open; rating and declining both record an answer.
        Assert.Equal(answered, SavedGame.RateUs);
    }

    [Fact]
    public void TheSettingsPanelRatesRestoresAndItsResetOnlyLogs()
    {
        StartPastTutorial(s => s.Money = s.LifetimeEarnings = "500");

        Tap("SettingsRibbon/sliderButton");
        Tap("SettingsRibbon/openPanelButton");
        var log = LoggedBy(() =>
        {
            Tap("SettingsPanel/RateUsButton");
            Tap("SettingsPanel/RestorePurchaseButton");
            Tap("SettingsPanel/ResetProgressButton");
        });
        Tap("SettingsPanel/closeButton");

        Assert.Contains("Application.OpenURL: market://details?id=com.example.idle", log);
        // Restoring asks the store on Apple only, and ends the loading it began.
        Assert.Contains("Restore purchases failed. Not supported on this platform. Current = Android", log);
        Assert.False(Contexts.app.isAsyncLoading);
        Assert.Contains("Are you sure popup...", log);
        Assert.Null(GameHost.Find("SettingsPanel"));
        Assert.True(SavedGame.RateUs);
        // Reset only logged, so the money written at the start is unchanged.
        Assert.Equal("500", SavedGame.Money);
    }

    [Fact]
    public void TheGameIsSavedEveryTenSecondsOnPauseAndOnQuitAndLoadedAgain()
    {
        StartPastTutorial(s => s.Money = s.LifetimeEarnings = "100");

        // Trace: the tap raises the level from 1 to 2 in the game, but SavedGame still shows 1
        // until the ten-second save; pausing then saves level 3, and quitting saves level 4.
        Tap("SpawnMachine[1]/upgradeButton");
        Assert.Equal(1, SavedGame.machines[0].Level);
        Run(10f);
        Assert.Equal(2, SavedGame.machines[0].Level);

        Tap("SpawnMachine[1]/upgradeButton");
        GameHost.Pause(true);
        Assert.Equal(3, SavedGame.machines[0].Level);
        GameHost.Pause(false);
        Tap("SpawnMachine[1]/upgradeButton");
        GameHost.Quit();
        Assert.Equal(4, SavedGame.machines[0].Level);

        // A fresh start loads the save made on quit, so the machine shows level 4.
        StartGame();
        Assert.Contains("Level 4", Show("SpawnMachine[1]/levelText"));
    }

    [Fact]
    public void ABrokenSavegameIsReplacedByANewGame()
    {
        Directory.CreateDirectory(DataDir);
        // The JSON ends inside the money string, so it cannot be parsed.
        File.WriteAllText(Path.Combine(DataDir, "Savegame.json"), "{\"Version\": 9, \"Money\": \"5");

        StartGame();

        // A new game replaces it: money 0, tutorial stage 1, machine level 1.
        Assert.Equal(9, SavedGame.Version);
        Assert.Equal("0", SavedGame.Money);
        Assert.Equal(1, SavedGame.TutorialStage);
        Assert.Contains("Level 1", Show("SpawnMachine[1]/levelText"));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ASaveThatFailsForAFullDiskShowsTheDiscFullPanelOtherErrorsDoNot(bool diskFull)
    {
        StartGame();
        var path = Path.Combine(DataDir, "Savegame.json");
        var savedMoney = SavedGame.Money;
        // A full disk: the save's temporary file is written to /dev/full, which fails with ENOSPC. Any other
        // error: a folder where the file goes.
        if (diskFull) File.CreateSymbolicLink(path + ".tmp", "/dev/full");
        else { File.Delete(path); Directory.CreateDirectory(path); }

        // Pausing and resuming triggers a save; the 0.3 s run gives the panel time to show.
        GameHost.Pause(true);
        GameHost.Pause(false);
        Run(0.3f);

        Assert.Equal(diskFull, Contexts.app.isDiscFull);
        Assert.Equal(diskFull, GameHost.Find("Popups/DiscFullPanel") != null);
        if (!diskFull) return;
        // The failed save leaves the last one whole.
        Assert.Equal(savedMoney, SavedGame.Money);
        Tap("DiscFullPanel/okButton");
        Run(0.3f);
        Assert.Null(GameHost.Find("DiscFullPanel"));
        // Removes the link so that saves in this data folder write normally again.
        File.Delete(path + ".tmp");
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ButtonClicksPlayTheirSoundUnlessTheSavegameSaysMuted(bool muted)
    {
        StartPastTutorial(s => s.AudioMuted = muted);

        var log = LoggedBy(() => Tap("SettingsButton"));

        // The click sound shows up only as this log line, which a muted savegame suppresses.
        Assert.Equal(!muted, log.Contains("AudioSource.PlayOneShot ButtonClick 0.8"));
    }
}
