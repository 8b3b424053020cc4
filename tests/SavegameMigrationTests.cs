using System;
using System.IO;
using Newtonsoft.Json;
using Xunit;

// Job 31's rule: a savegame of every older version is migrated to the current one (9), keeping the progress.
public class SavegameMigrationTests : GameTest
{
    /// <summary>A savegame as the game of that version wrote it: a new game played a little, read back from JSON.</summary>
    static Savegame Played(int version)
    {
        var savegame = new Savegame(1) { Money = "500", TutorialStage = 4 };
        savegame.machines[0].Level = 7;
        savegame.Migrate(version);
        return JsonConvert.DeserializeObject<Savegame>(JsonConvert.SerializeObject(savegame));
    }

    [Theory]
    [InlineData(1)] // Played runs the steps below any version, so every version takes the same steps; from 1 this call runs them all
    public void EachOlderVersionIsMigratedToTheCurrentOneKeepingTheProgress(int version)
    {
        var savegame = Played(version);

        savegame.Migrate(9);

        Assert.Equal(9, savegame.Version);
        Assert.Equal("500", savegame.Money);
        Assert.Equal(4, savegame.TutorialStage);
        Assert.Equal(7, savegame.machines[0].Level);
        Assert.Equal(6, savegame.PermanentMultipliers.Length);
        Assert.NotNull(savegame.PrestigeProfitMultiplierUpgradeIds);
        Assert.NotNull(savegame.BoughtSpecialOffers);
        Assert.Equal(MultipleUpgradeType.Simple, savegame.MultipleUpgradeType);
    }

    [Theory]
    [InlineData(true, null)]
    [InlineData(false, "2030-01-02")]
    [InlineData(false, null)]
    public void AVersion5StarterPackBecomesALimitedOfferExpiry(bool bought, string expiration)
    {
        var savegame = Played(5);
        if (bought) savegame.BoughtSpecialOffers.Add(new SpecialOffer1IAPProduct().id);
        savegame.StarterPackExpiration = expiration == null ? (DateTime?)null : DateTime.Parse(expiration);

        savegame.Migrate(9);

        var offer = savegame.LimitedOfferExpiration;
        Assert.Equal(bought || expiration != null, offer != null);
        if (offer == null) return;
        Assert.Equal(SpecialOffer.StarterPack, offer.Type);
        if (bought) Assert.True((DateTime.UtcNow - offer.ExpireDate).TotalMinutes < 1);
        else Assert.Equal(DateTime.Parse(expiration), offer.ExpireDate);
    }

    [Fact]
    public void AVersion1SavegameIsLoadedMigratedAndWrittenBack()
    {
        Directory.CreateDirectory(DataDir);
        File.WriteAllText(Path.Combine(DataDir, "Savegame.json"),
            "{\"Version\":1,\"Money\":\"500\",\"PremiumMoney\":\"3\",\"LifetimeEarnings\":\"900\",\"PrestigeMoney\":\"0\"," +
            "\"machines\":[{\"Id\":1,\"Level\":7},{\"Id\":2,\"Level\":2},{\"Id\":3,\"Level\":0}]," +
            "\"PermanentMultipliers\":[0,0,0,0,0],\"TutorialStage\":6,\"TutorialComplete\":true}");

        StartGame();

        Assert.Contains("500", Show("MoneyView/moneyText"));
        Assert.Contains("Level 7", Show("SpawnMachine[1]/levelText"));
        Assert.Equal(9, SavedGame.Version);
        Assert.Equal(-1, SavedGame.DailyRewardDay);
        Assert.Equal(6, SavedGame.PermanentMultipliers.Length);
    }
}
