/*
 * Upgrades a Savegame in place, one version at a time. Migrate walks every version above the
 * stored one up to the target and sets Version before running each step. A save at version 3
 * migrated to 9 therefore runs steps 4 through 9 in order. Each step fills, with defaults, the
 * fields that a save of the previous version lacks.
 */
using System;
using System.Collections.Generic;

public static class SavegameMigration
{
    public static void Migrate(this Savegame savegame, int targetVersion)
    {
        int fromVersion = savegame.Version;

        // A stored version equal to or above the target skips the loop, so nothing is downgraded.
        // Versions with no case below only get their number bumped.
        for (int i = fromVersion + 1; i <= targetVersion; i++)
        { 
            savegame.Version = i;

            switch (i)
            {
                case 2:
                    Migrate1To2(savegame);
                    break;
                case 3:
                    Migrate2To3(savegame);
                    break;
                case 4:
                    Migrate3To4(savegame);
                    break;
                case 5:
                    Migrate4To5(savegame);
                    break;
                case 6:
                    Migrate5To6(savegame);
                    break;
                case 7:
                    Migrate6To7(savegame);
                    break;
                case 8:
                    Migrate7To8(savegame);
                    break;
                case 9:
                    Migrate8To9(savegame);
                    break;
            }
        }
    }
    
    
    private static void Migrate1To2(Savegame savegame)
    {
        savegame.AllProfitUpgradeLevel = 0;
        savegame.PrestigeProfitMultiplierUpgradeIds = new List<int>();
        savegame.PrestigeInvestorEffectUpgradeIds = new List<int>();
        savegame.PrestigeAdditionalLevelsUpgradeIds = new List<int>();
        savegame.IdleCashWasCollected = true;
    }

    private static void Migrate2To3(Savegame savegame)
    {
        savegame.Jackpot = 0;
    }

    private static void Migrate3To4(Savegame savegame)
    {
        savegame.RateUs = false;
        // Both dates here start one day before now.
        savegame.DailyRewardCollected = DateTime.UtcNow.AddDays(-1);
        savegame.AudioMuted = false;
        savegame.DailyRewardDay = -1;
        savegame.BoughtSpecialOffers = new List<string>();
        savegame.SessionCount = 0;
        savegame.SpecialOfferLastShown = DateTime.UtcNow.AddDays(-1);
        savegame.StarterPackExpiration = null;
        
        // Grows the five-slot array from the Savegame constructor to six to match
        // PermanentMultiplierSystem's values. Existing counts are kept and the new slot is zero.
        Array.Resize(ref savegame.PermanentMultipliers, 6);
    }

    private static void Migrate4To5(Savegame savegame)
    {
        savegame.StarterPackExpiration = null;
        savegame.TimeWarpOfferStart = null;
    }
    
    private static void Migrate5To6(Savegame savegame)
    {
        savegame.LimitedOfferExpiration = null;
        var starterPackProduct = new SpecialOffer1IAPProduct();

        // A starter pack already bought gets an expiration of now. Otherwise a stored starter-pack
        // expiration is carried over, and with neither the field stays null.
        if (savegame.BoughtSpecialOffers.Contains(starterPackProduct.id))
        {
            savegame.LimitedOfferExpiration = new LimitedOfferExpirationInfo(SpecialOffer.StarterPack, DateTime.UtcNow);
        }
        else if (savegame.StarterPackExpiration.HasValue)
        {
            savegame.LimitedOfferExpiration = new LimitedOfferExpirationInfo(SpecialOffer.StarterPack, savegame.StarterPackExpiration.Value);
        }
    }
    
    private static void Migrate6To7(Savegame savegame)
    {
        savegame.MultipleUpgradeType = MultipleUpgradeType.Simple;
    }
    
    private static void Migrate7To8(Savegame savegame)
    {
        savegame.IsFirstPrestige = false;
    }
    
    private static void Migrate8To9(Savegame savegame)
    {
        savegame.FlyingRewardIndex = 0;
        savegame.FortuneWheelSpin = 0;
        savegame.HasBoughtAnything = false;
    }
}
