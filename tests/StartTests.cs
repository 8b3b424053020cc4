using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void OutsideTheEuTheGameStartsWithTheFirstMachine()
    {
        StartGame("US");

        Assert.True(Contexts.app.isAppInitialized);
        Assert.Contains(Contexts.game.GetEntities(), e => e.hasMachineId && e.machineId.value == 1);
        Assert.Null(GameHost.Find("GdprPopup"));
        Assert.NotNull(GameHost.Find("SpawnMachine/spawnButton"));
        Assert.Contains("moneyText", Show("MoneyView"));
    }

    [Fact]
    public void InGermanyTheGdprPopupAsksAndItsButtonOptsIn()
    {
        StartGame("DE");
        Assert.NotNull(GameHost.Find("GdprPopup"));

        Tap("GdprPopup/optInButton");
        Run(1f);

        Assert.Equal(GdprConsent.OptIn, Contexts.app.gdpr.value);
        Assert.Null(GameHost.Find("GdprPopup"));
        Assert.NotNull(GameHost.Find("SpawnMachine/spawnButton"));
    }
}
