/*
 * Checks how a game starts in two regions: a start outside the EU shows no consent popup and
 * begins the tutorial on the first machine, while a German start shows the GDPR popup, whose
 * opt-in button records consent, closes the popup and brings up the spawn button.
 */
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void OutsideTheEuANewGameStartsWithTheFirstMachineTheTutorialPointingAtIt()
    {
        StartGame("US");

        Assert.True(Contexts.app.isAppInitialized);
        // Right after start, a game entity with machine id 1 exists.
        Assert.Contains(Contexts.game.GetEntities(), e => e.hasMachineId && e.machineId.value == 1);
        Assert.Null(GameHost.Find("GdprPopup"));
        Assert.NotNull(GameHost.Find("SpawnMachine/spawnButton"));
        Assert.Contains("\"<sprite=1 tint=1> 0\"", Show("MoneyView/moneyText"));
        Assert.Contains("\"00:00:10\"", Show("SpawnMachine[1]/productionDurationText"));
        // Job 28, the tutorial's first stage: the finger on the first machine, the menu hidden.
        Assert.NotNull(GameHost.Find("SpawnMachine[1]/TutorialFinger"));
        Assert.Null(GameHost.Find("SpawnMachine[2]/TutorialFinger"));
        Assert.Null(GameHost.Find("UpgradePanelButton"));
        Assert.Null(GameHost.Find("MultipleUpgradeButton"));
        Assert.Equal(1, SavedGame.TutorialStage);
    }

    [Fact]
    public void InGermanyTheGdprPopupAsksAndItsButtonOptsIn()
    {
        StartGame("DE");
        Assert.NotNull(GameHost.Find("GdprPopup"));

        Tap("GdprPopup/optInButton");
        // Runs the game for a second so the tap takes effect before the checks.
        Run(1f);

        Assert.Equal(GdprConsent.OptIn, Contexts.app.gdpr.value);
        Assert.Null(GameHost.Find("GdprPopup"));
        Assert.NotNull(GameHost.Find("SpawnMachine/spawnButton"));
    }
}
