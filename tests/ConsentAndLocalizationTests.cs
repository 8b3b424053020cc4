using System.IO;
using UnityEngine.Analytics;
using Xunit;

/// <summary>The rules under tracking and localization: GDPR consent by country and stored choice, a localized string first.</summary>
public class ConsentAndLocalizationTests : GameTest
{
    [Theory]
    [InlineData("GB", true)]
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

    [Fact]
    public void ALocalizedStringComesBeforeTheBaseOne()
    {
        // The game ships base strings only (no Localization/de), so a start never takes this branch.
        var localization = new Localization("App.Popup.Title = Notice", "App.Popup.Title = Hinweis");

        Assert.Equal("Hinweis", localization.AppPopupTitle);
    }
}
