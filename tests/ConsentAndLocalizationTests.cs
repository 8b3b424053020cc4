using System.IO;
using UnityEngine.Analytics;
using Xunit;

/// <summary>The rules under tracking and localization: GDPR consent by country and stored choice, string fallback.</summary>
public class ConsentAndLocalizationTests : GameTest
{
    [Theory]
    [InlineData("DE", true)]
    [InlineData("GB", true)]
    [InlineData("de", false)]
    [InlineData("US", false)]
    [InlineData(null, false)]
    public void ConsentIsNeededInTheListedCountriesOnly(string country, bool needed)
    {
        Assert.Equal(needed, new LocaleService().NeedsGDPRConsent(country));
    }

    [Theory]
    [InlineData("US", GdprConsent.OptOut, GdprConsent.NotRequired, true)]
    [InlineData("DE", GdprConsent.OptIn, GdprConsent.OptIn, true)]
    [InlineData("DE", GdprConsent.OptOut, GdprConsent.OptOut, false)]
    public void AStoredChoiceCountsWhereConsentIsNeeded(string country, GdprConsent stored, GdprConsent consent, bool tracking)
    {
        Directory.CreateDirectory(DataDir);
        File.WriteAllText(Path.Combine(DataDir, "PlayerPrefs.json"), "{\"Gdpr\":" + (int)stored + "}");
        StartGame(country, 1.5f);

        Assert.Equal(consent, Contexts.app.gdpr.value);
        Assert.Equal(tracking, Contexts.app.continueWithGdprConsent.value);
        Assert.Equal(tracking, Analytics.enabled);
        Assert.Equal(!tracking, Analytics.limitUserTracking);
        // No question is left open: the game runs.
        Assert.Null(GameHost.Find("GdprPopup"));
        Assert.NotNull(GameHost.Find("SpawnMachine/spawnButton"));
    }

    [Theory]
    [InlineData("App.Popup.Title", "Hinweis")]
    [InlineData("Game.Popup.Title", "Game")]
    [InlineData("No.Such.Key", "No.Such.Key")]
    public void ALookupTakesTheLocalizedStringElseTheBaseOneElseTheKey(string key, string expected)
    {
        var localization = new Localization("App.Popup.Title = Notice\nGame.Popup.Title = Game", "App.Popup.Title = Hinweis");

        Assert.Equal(expected, localization[key]);
    }

    [Fact]
    public void EveryNamePlaceholderIsFilledIn()
    {
        var localization = new Localization("App.Greeting = Hello ${name}!", "App.Greeting = ${name}, hallo ${name}!");

        Assert.Equal("Ann, hallo Ann!", localization.AppGreeting("Ann"));
    }
}
