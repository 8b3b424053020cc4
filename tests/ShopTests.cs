/*
 * Checks the shop through the game host while the store declines payment by default: buy taps must
 * only log the failure and grant nothing, and grants are checked by calling a product's Activate
 * directly. The remaining tests seed savegame fields for limited offers, discounts and the
 * time-warp offer, start the game, and check which offer entities, timers, ribbons and popups
 * appear. These timers run on the real clock, so assertions compare against DateTime.UtcNow with
 * small tolerances or replace a timer on its entity.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>
/// Jobs 22-26: the shop and its purchases (the store answers unpaid, the receipt check refuses; what a product
/// grants is tested at its own Activate), the discount, no ads, the special offers, the time-warp offer.
/// </summary>
public class ShopTests : GameTest
{
    [Fact]
    public void UnpaidPurchasesGrantNothingAndLeaveTheShopUsable()
    {
        StartPastTutorial();
        Tap("ShopPanelButton");
        // Checked before and after the purchases, so a failed purchase must not leave async
        // loading switched on.
        Assert.False(Contexts.app.isAsyncLoading);
        foreach (var item in new[] { "smallShopItem1", "smallShopItem6", "specialOfferShopItem1", "noAdsShopItemView" })
            Tap("ShopPanel/" + item + "/buyButton");

        // Each product appears in a declined-payment log line, proving every tap reached the
        // store.
        foreach (var product in new[] { "premiummoney1", "premiummoney6", "specialoffer1", "noads2" })
            Assert.Contains($"OnPurchaseFailed: Product: 'com.example.idle.{product}', Reason: PaymentDeclined", Log);
        Assert.Equal(0, Premium);
        Assert.False(Contexts.app.isAsyncLoading);
        Assert.False(Contexts.game.isNoAds);
        // The limited offer survives because the failed special offer purchase did not consume it.
        Assert.True(Contexts.game.hasLimitedOffer);
        Assert.Empty(SavegameService.Instance.savegame.BoughtSpecialOffers);

        Tap("ShopPanel/closeButton");
        Assert.Null(GameHost.Find("ShopPanel"));
        // The diamond link reopens the closed shop, and its buy still reaches the store without
        // granting anything.
        Tap("diamondShopLinkDisplay/shopLinkButton");
        Tap("ShopPanel/smallShopItem2/buyButton");
        Assert.Contains("BuyProduct: com.example.idle.premiummoney2", Log);
        Assert.Equal(0, Premium);
    }

    [Fact]
    public void APaidPurchaseReachesTheReceiptCheckWhichRefusesIt()
    {
        StartPastTutorial();
        Tap("ShopPanelButton");
        // The flag is reset in finally so a failing tap cannot leave the store paying for later
        // tests.
        try
        {
            StandInStore.Pays = true;
            Tap("ShopPanel/smallShopItem1/buyButton");
        }
        finally
        {
            StandInStore.Pays = false;
        }

        // A paid purchase goes on to receipt validation, which rejects it, so nothing is unlocked
        // and HasBoughtAnything stays false.
        Assert.Contains("Invalid receipt, not unlocking content", Log);
        Assert.Contains(Log, l => l.StartsWith("ProcessPurchase: FAIL. IAP Validation failed"));
        Assert.Equal(0, Premium);
        Assert.False(Contexts.app.isAsyncLoading);
        Assert.False(SavegameService.Instance.savegame.HasBoughtAnything);
    }

    [Fact]
    public void PremiumMoneyProductsGrantTheirAmount()
    {
        StartPastTutorial();

        // Activate grants a product directly, bypassing the store and the receipt check.
        new PremiumMoney1IAPProduct().Activate();
        new PremiumMoney650IAPProduct().Activate();
        Run(0.2f);

        Assert.Equal(825 + 300, Premium);
        // The display abbreviates the total while the savegame keeps the exact text.
        Assert.Contains("1.12K", Show("MoneyView/premiumMoneyText"));
        Assert.Equal("1125", SavedGame.PremiumMoney);
        Assert.True(SavegameService.Instance.savegame.HasBoughtAnything);
    }

    [Fact]
    public void NoAdsHidesItsShopRowAndGrantsAdRewardsWithoutAnAd()
    {
        StartPastTutorial();

        // Owning no ads also makes the ad button grant its reward directly, so no ad impression is
        // logged.
        new NoAdsIAPProduct().Activate();
        Run(0.2f);
        Assert.True(SavedGame.NoAds);
        Tap("ShopPanelButton");
        Assert.Null(GameHost.Find("ShopPanel/noAdsShopItemView"));
        Tap("ShopPanel/closeButton");

        Tap("AdBoostButton");
        Tap("AdPanel/adButton");
        Run(0.2f);
        Assert.True(Contexts.game.isAdBoost);
        Assert.DoesNotContain(Log, l => l.Contains("AdImpression"));
    }

    [Fact]
    public void AStarterPackOpensByRibbonFailsUnpaidAndExpires()
    {
        // Expiry three seconds ahead lets the later Run(3f) carry the offer past its end.
        StartPastTutorial(s => s.LimitedOfferExpiration = new LimitedOfferExpirationInfo(SpecialOffer.StarterPack, DateTime.UtcNow.AddSeconds(3)));

        OpenRibbon("StarterPackRibbon");
        Assert.Contains("825", Show("Popups/StarterPackOffer/diamondText"));
        Assert.False(Contexts.app.isAsyncLoading);
        Tap("StarterPackOffer/buyButton");
        // The unpaid buy leaves the popup open until it is closed.
        Assert.NotNull(GameHost.Find("Popups/StarterPackOffer"));
        Tap("StarterPackOffer/closeButton");
        Run(0.2f);
        Assert.Null(GameHost.Find("Popups/StarterPackOffer"));

        // After expiry the offer entity, its ribbon and its shop item are all gone.
        Run(3f);
        Assert.False(Contexts.game.hasLimitedOffer);
        Assert.Null(GameHost.Find("StarterPackRibbon"));
        Tap("ShopPanelButton");
        Assert.Null(GameHost.Find("ShopPanel/specialOfferShopItem1"));
    }

    [Fact]
    public void ASpecialOfferGrantsPremiumMultiplierAndTimeWarp()
    {
        StartPastTutorial(s => s.machines[0].IsAutomated = true);
        // Computed before activation, so the money must reach at least this seven-day production
        // even before the new multiplier adds to it.
        var timeWarpMoney = TimeWarpSystem.CalculateMoneyProductionIn(7 * 24 * 3600);
        Assert.True(timeWarpMoney > 0);
        // A fresh game past the tutorial holds the starter pack as its limited offer, which this
        // purchase removes.
        Assert.Equal(SpecialOffer.StarterPack, Contexts.game.limitedOffer.value);

        new SpecialOffer1IAPProduct().Activate();
        Run(0.3f);

        Assert.False(Contexts.game.hasLimitedOffer);

        Assert.Equal(825, Premium);
        // The shop multiplier becomes 3 and the first permanent multiplier slot is counted once.
        Assert.Equal(3, Value(Contexts.game.GetEntityWithMultiplier(MultiplierType.PermanentFromShop).multiplier.value));
        Assert.Equal(1, SavedGame.PermanentMultipliers[0]);
        Assert.True(Money >= timeWarpMoney);
        Assert.NotNull(GameHost.Find("Popups/TimeWarpEffect"));
        Assert.Contains(new SpecialOffer1IAPProduct().id, SavedGame.BoughtSpecialOffers);
    }

    [Fact]
    public void TheOfferPopupComesAMinuteAfterTheStartOnceADayInOfferOrder()
    {
        // Session count 2 plus an expert pack and a time-warp offer started ten minutes ago make
        // both offers active, with the popup due about a minute after start.
        StartPastTutorial(s =>
        {
            s.SessionCount = 2;
            s.LimitedOfferExpiration = new LimitedOfferExpirationInfo(SpecialOffer.ExpertPack, DateTime.UtcNow.AddHours(1));
            s.TimeWarpOfferStart = DateTime.UtcNow.AddMinutes(-10);
        });
        Assert.Equal(new HashSet<SpecialOffer> { SpecialOffer.ExpertPack, SpecialOffer.TimeWarpOffer }, Contexts.game.activeSpecialOffers.value);
        var due = Contexts.game.specialOfferPanelEntity.timer.value;
        Assert.InRange((due - DateTime.UtcNow).TotalSeconds, 55, 60);

        // The minute runs on the real clock from the start; no savegame field, tap or debug option shortens it.
        Contexts.game.specialOfferPanelEntity.ReplaceTimer(DateTime.UtcNow);
        Run(0.3f);

        // Only the first in offer order, the expert pack, is shown, and today's date is saved so
        // no other popup comes today.
        Assert.NotNull(GameHost.Find("Popups/ExpertPackOffer"));
        Assert.Null(GameHost.Find("Popups/TimeWarpOffer"));
        Assert.Equal(DateTime.UtcNow.Date, SavegameService.Instance.savegame.SpecialOfferLastShown.Date);
    }

    [Theory]
    [InlineData(null, 0, SpecialOffer.StarterPack, 48)]
    [InlineData(SpecialOffer.StarterPack, 5, SpecialOffer.StarterPack, 5)]
    [InlineData(SpecialOffer.StarterPack, -48, SpecialOffer.ExpertPack, 48)] // expired on an earlier day: the next one starts
    [InlineData(SpecialOffer.ProPack, -48, null, 0)]
    [InlineData(SpecialOffer.StarterPack, 0, null, 0)] // expired earlier today: the next offer waits a day
    public void LimitedOffersFollowEachOtherByTheirExpiry(SpecialOffer? saved, int expiresInHours, SpecialOffer? offered, int hours)
    {
        StartPastTutorial(s =>
        {
            // An offset of 0 sets the expiry to midnight today, the case of an offer that expired
            // earlier today.
            if (saved != null)
                s.LimitedOfferExpiration = new LimitedOfferExpirationInfo(saved.Value, expiresInHours == 0 ? DateTime.UtcNow.Date : DateTime.UtcNow.AddHours(expiresInHours));
        });

        Assert.Equal(offered, Contexts.game.hasLimitedOffer ? Contexts.game.limitedOffer.value : (SpecialOffer?)null);
        if (offered == null) return;
        // 0.01 hours allows 36 seconds between the start and this check.
        Assert.InRange((Contexts.game.limitedOfferEntity.timer.value - DateTime.UtcNow).TotalHours, hours - 0.01, hours);
        Assert.NotNull(GameHost.Find(offered + "Ribbon"));
    }

    [Fact]
    public void TheDiscountShowsHalfPricePacksWithTheOldPrice()
    {
        // A discount that started an hour ago is active from the start.
        StartPastTutorial(s => s.ShopDiscount = new ShopDiscountInfo(ShopDiscount.FiftyPercent, DateTime.UtcNow.AddHours(-1)));

        Tap("ShopPanelButton");
        Assert.NotNull(GameHost.Find("ShopPanel/smallShopItem1/discountParent"));
        Assert.NotNull(GameHost.Find("ShopPanel/smallShopItem1/oldPriceText"));
        // The largest pack has no row while the discount runs.
        Assert.Null(GameHost.Find("ShopPanel/smallShopItem6"));
        Tap("ShopPanel/smallShopItem3/buyButton");
        // The discounted row asks the store for its own product, which is still declined.
        Assert.Contains("BuyProduct: com.example.idle.premiummoney350", Log);
        Assert.Equal(0, Premium);
    }

    /// <summary>
    /// A discount applies only once its start has passed and nothing was bought.
    /// </summary>
    [Theory]
    [InlineData(null, false, false)]
    [InlineData(1, false, false)]
    [InlineData(-1, false, true)]
    [InlineData(-1, true, false)]
    public void TheDiscountStartsDaysAfterTheFirstRunForPlayersWhoBoughtNothing(int? startsInHours, bool boughtAnything, bool discount)
    {
        StartPastTutorial(s =>
        {
            if (startsInHours != null) s.ShopDiscount = new ShopDiscountInfo(ShopDiscount.FiftyPercent, DateTime.UtcNow.AddHours(startsInHours.Value));
            s.HasBoughtAnything = boughtAnything;
        });

        Assert.Equal(discount, Contexts.game.hasShopDiscount);
        // Without a saved discount, the start schedules one three days ahead.
        if (startsInHours == null)
            Assert.InRange((SavegameService.Instance.savegame.ShopDiscount.StartDate - DateTime.UtcNow).TotalDays, 2.99, 3);
    }

    [Fact]
    public void TheTimeWarpOfferSellsATimeWarpForPremiumMoney()
    {
        StartPastTutorial(s =>
        {
            s.PremiumMoney = "500";
            s.machines[0].IsAutomated = true;
            // Ten minutes into its hour, the offer is active and its ribbon is shown.
            s.TimeWarpOfferStart = DateTime.UtcNow.AddMinutes(-10);
        });

        OpenRibbon("TimeWarpOfferRibbon");
        Tap("TimeWarpOffer/premiumBuyButton");
        Run(0.3f);

        // The offer's price is one of three amounts, leaving 450, 375 or 300 of the 500 premium.
        Assert.Contains(Premium, new double[] { 450, 375, 300 });
        Assert.True(Money > 0);
        Assert.NotNull(GameHost.Find("Popups/TimeWarpEffect"));
        Assert.Null(GameHost.Find("Popups/TimeWarpOffer"));
        Assert.Null(GameHost.Find("TimeWarpOfferRibbon"));
        // Buying moves the next offer one to two hours ahead.
        Assert.InRange((SavegameService.Instance.savegame.TimeWarpOfferStart.Value - DateTime.UtcNow).TotalHours, 0.99, 2);
    }

    /// <summary>
    /// Offsets are in minutes from now; the last two give the window the saved start must fall in.
    /// </summary>
    [Theory]
    [InlineData(null, 0, false, 60, 120)]
    [InlineData(-10, 0, true, -10, -10)]
    [InlineData(-120, -180, true, 0, 0)] // went idle before the offer came: shown again from now
    [InlineData(-120, -60, false, 60, 120)]
    public void TheTimeWarpOfferStartsAnHourOrTwoAheadAndRunsAnHour(int? startMinutes, int idleMinutes, bool active, int fromMinutes, int toMinutes)
    {
        StartPastTutorial(s =>
        {
            if (startMinutes != null) s.TimeWarpOfferStart = DateTime.UtcNow.AddMinutes(startMinutes.Value);
            s.StartedToIdleDate = DateTime.UtcNow.AddMinutes(idleMinutes);
        });

        var start = SavegameService.Instance.savegame.TimeWarpOfferStart.Value;
        // The 1.5 and 0.5 minute margins absorb the time the start takes.
        Assert.InRange((start - DateTime.UtcNow).TotalMinutes, fromMinutes - 1.5, toMinutes + 0.5);
        Assert.Equal(active, Contexts.game.isTimeWarpOffer);
        // An active offer ends exactly one hour after its saved start.
        if (active) Assert.Equal(start.AddHours(1), Contexts.game.timeWarpOfferEntity.timer.value);
    }
}
