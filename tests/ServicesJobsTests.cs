using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Jobs 35-41: tracking, debug options, safe area, session count, currency fly-to, localization, pause and resume.
/// </summary>
public class ServicesJobsTests : GameTest
{
    /// <summary>A game past the tutorial with 1000 money, its first machine at level 20 and automated, the idle cash collected.</summary>
    void StartPlaying(Action<Savegame> change = null) => StartPastTutorial(s =>
    {
        s.Money = "1000";
        s.machines[0].Level = 20;
        s.machines[0].IsAutomated = true;
        change?.Invoke(s);
    });

    static string Debug(string option) => GameHost.Execute("debug " + option);

    bool Logged(string text) => Log.Any(line => line.Contains(text));

    [Fact]
    public void SessionsAdsAndPurchasesAreTrackedOnceConsentIsGiven()
    {
        StartPlaying();
        Assert.True(Logged("Tenjin.OptIn") && Logged("Unity Analytics: opt in"));
        Assert.True(Logged("FB.LogAppEvent session_start"));

        Tap("AdBoostButton");
        Tap("AdPanel/adButton");
        Run(0.3f);
        Assert.True(Logged("FB.LogAppEvent AdImpression 0.01 {ad_type=rewarded_video}"));

        // The store answers unpaid: the purchase fails and no transaction is tracked.
        Tap("AdPanel/closeButton");
        Tap("ShopPanelButton");
        Tap("ShopPanel/smallShopItem1/buyButton");
        Run(0.3f);
        Assert.True(Logged("OnPurchaseFailed"));
        Assert.False(Logged("Tenjin.Transaction"));

        GameHost.Pause(true);
        Assert.True(Logged("FB.LogAppEvent session_end"));
    }

    [Fact]
    public void EveryDebugOptionRunsFromTheHost()
    {
        StartPlaying();

        Assert.Equal("", Debug("TimeWarp"));
        Run(0.3f);
        Assert.True(Money > 1000);
        Debug("AddMoney");
        Debug("AddDiamonds");
        Run(0.3f);
        Assert.Contains("100AL", Show("MoneyView"));
        Assert.Contains("<sprite=0> 100\"", Show("MoneyView"));

        Debug("ActivateNoAds");
        Assert.True(SavedGame.NoAds && Contexts.game.isNoAds);
        Debug("DeactivateNoAds");
        Assert.False(SavedGame.NoAds || Contexts.game.isNoAds);

        Debug("LevelAllMachinesToAlmostMax");
        Run(0.3f);
        Assert.Contains("Level 9999", Show("SpawnMachine"));
        Debug("LevelAllMachinesToMax");
        Run(0.3f);
        Assert.Contains("Level 10000", Show("SpawnMachine"));

        Debug("SpawnFlyingReward");
        Run(0.3f);
        Assert.Equal(1, GameHost.Find("FlyingRewards").transform.childCount);

        Debug("ResetSavegame");
        Assert.True(GameHost.HasQuit);
        Assert.Equal(1, SavedGame.TutorialStage);
        Assert.Equal("0", SavedGame.Money);
    }

    [Fact]
    public void TheSafeAreaIsStoredAtTheStartAndTheCanvasAndCameraFollowIt()
    {
        StartGame();
        var safeArea = Contexts.gameState.safeArea;
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { safeArea.top, safeArea.bottom, safeArea.left, safeArea.right });
        var canvas = GameHost.Find("Canvas");
        var camera = GameHost.Find("Main Camera");
        Assert.Equal(new Vector2(1080, 1920), canvas.GetComponent<CanvasScaler>().referenceResolution);
        Assert.Equal(0f, GameHost.Find("Canvas/top").GetComponent<LayoutElement>().preferredHeight);

        // A notch of 120 px at the top and 60 px at the bottom: the stand-in screen has none, nor can a savegame, tap or debug option give one.
        Contexts.gameState.ReplaceSafeArea(120, 60, 0, 0);
        Run(0.1f);

        Assert.Equal(2100f, canvas.GetComponent<CanvasScaler>().referenceResolution.y, 2);
        Assert.Equal(131.25f, GameHost.Find("Canvas/top").GetComponent<LayoutElement>().preferredHeight, 2);
        Assert.Equal(65.625f, GameHost.Find("Canvas/bottom").GetComponent<LayoutElement>().preferredHeight, 2);
        Assert.Equal(5f * 1920 / 1740, camera.GetComponent<Camera>().orthographicSize, 3);
        Assert.Equal(60 * (5f / 1740), camera.transform.position.y, 3);
    }

    [Theory]
    [InlineData(0, false, false)]
    [InlineData(1, false, true)]
    [InlineData(2, true, false)] // the offer popup was shown today already
    public void EachStartCountsASessionAndFromTheSecondOnTheSpecialOfferIsArmedOnceADay(int savedCount, bool shownToday, bool offerArmed)
    {
        StartPlaying(s =>
        {
            s.SessionCount = savedCount;
            if (shownToday) s.SpecialOfferLastShown = DateTime.UtcNow;
        });

        Assert.Equal(savedCount + 1, SavedGame.SessionCount);
        Assert.Equal(offerArmed, Contexts.game.isSpecialOfferPanel);
        if (offerArmed) Assert.True(Contexts.game.specialOfferPanelEntity.hasTimer);

        // A resume within five minutes is the same session.
        GameHost.Pause(true);
        GameHost.Pause(false);
        Run(0.2f);
        Assert.Equal(savedCount + 1, SavedGame.SessionCount);
    }

    [Fact]
    public void CoinsFlyToTheTargetOfTheirCurrency()
    {
        StartPlaying();
        GameHost.Find("RewardTargets/Money").transform.position = new Vector3(300, 900, 0);
        GameHost.Find("RewardTargets/PremiumMoney").transform.position = new Vector3(-300, 900, 0);

        // The time warp's clock ends with a money reward.
        Debug("TimeWarp");
        var coins = GameHost.Find("CurrencyRewards").transform;
        RunUntil(() => coins.childCount == 20 && coins.Cast<Transform>().All(c => (c.position - new Vector3(300, 900, 0)).magnitude < 0.01f), 6);
    }

    [Fact]
    public void LocalizationLooksUpBaseStringsAndFillsInNames()
    {
        StartGame();
        var localization = Contexts.app.localization.value;

        Assert.Equal("Notice", localization.AppPopupTitle);
        Assert.Equal("Hello Ann!", localization.AppGreeting("Ann"));
        Assert.Equal("No.Such.Key", localization["No.Such.Key"]);
    }

    [Fact]
    public void PauseRecordsTheIdleStartAndResumeShowsTheIdleCash()
    {
        StartPlaying();

        GameHost.Pause(true);
        Assert.True(Logged("FB.LogAppEvent session_end"));
        Assert.False(SavedGame.IdleCashWasCollected);
        Assert.True(DateTime.UtcNow - SavedGame.StartedToIdleDate < TimeSpan.FromSeconds(2));

        // Eleven seconds away (idle cash needs more than ten): the pause records now, and no savegame, tap or debug option moves that back.
        SavegameService.Instance.savegame.StartedToIdleDate = DateTime.UtcNow.AddSeconds(-11);
        GameHost.Pause(false);
        Run(0.5f);

        Assert.NotNull(GameHost.Find("IdleCashPanel"));
        Assert.Equal(2, Log.Count(line => line.Contains("FB.LogAppEvent session_start")));
    }
}
