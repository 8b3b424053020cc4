/*
 * Defines the persisted save data and the singleton service that loads, migrates and writes it as
 * JSON under the persistent data path. Load falls back to a fresh savegame when the file is
 * missing or cannot be read or parsed. Older versions are migrated to the current one and saved.
 * Save writes through a temporary file and records a full disk in the app context instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Serialized as a whole with Newtonsoft.Json; currency amounts are kept as strings.
/// </summary>
public class Savegame
{
    public int Version;
    
    public string Money;
    public string PremiumMoney;
    public string LifetimeEarnings;
    public string PrestigeMoney;

    public bool IdleCashWasCollected;
    public DateTime StartedToIdleDate;
    public List<MachineStatsDto> machines;

    public int AllProfitUpgradeLevel;
    
    public List<int> PrestigeProfitMultiplierUpgradeIds;
    public List<int> PrestigeInvestorEffectUpgradeIds;
    public List<int> PrestigeAdditionalLevelsUpgradeIds;
    
    public bool NoAds;
    public DateTime AdBoostEndDate;
    
    public int[] PermanentMultipliers;

    public bool TutorialComplete;
    public int TutorialStage;
    public double Jackpot;

    public bool RateUs;
    public int DailyRewardDay;
    public DateTime DailyRewardCollected;
    public List<string> BoughtSpecialOffers;
    public bool AudioMuted;
    public DateTime SpecialOfferLastShown;
    
    public DateTime? StarterPackExpiration;
    public DateTime? TimeWarpOfferStart;

    public LimitedOfferExpirationInfo LimitedOfferExpiration;
    
    public ShopDiscountInfo ShopDiscount;
    public int SessionCount;
    public MultipleUpgradeType MultipleUpgradeType;
    public bool IsFirstPrestige;
    public int FlyingRewardIndex;
    public int FortuneWheelSpin;
    public bool HasBoughtAnything;
    
    /// <summary>
    /// Sets only the version-1 fields. CreateNewSavegame passes 1 and then migrates, so later
    /// fields get their defaults from the migration steps.
    /// </summary>
    public Savegame(int version)
    {
        Version = version;
        
        NoAds = false;
        
        Money = "0";
        PremiumMoney = "0";
        LifetimeEarnings = "0";
        PrestigeMoney = "0";

        TutorialComplete = false;
        TutorialStage = 1;

        StartedToIdleDate = DateTime.UtcNow;
        // A new game starts with machine 1 at level 1 and machine 2 at level 0, neither one
        // automated or cost-reduced.
        machines = new List<MachineStatsDto>
        {
            new MachineStatsDto(1, 1, false, false,  0),
            new MachineStatsDto(2, 0, false, false,  0)
        };

        // Five slots here; the 3-to-4 migration resizes the array to six.
        PermanentMultipliers = new int[] {0, 0, 0, 0, 0}; 
    }
}


public class MachineStatsDto
{
    public int Id;
    
    public int Level;

    public long SecondsLeftOnTimer;

    public bool IsAutomated;
    public bool HasCostReduction;
    public int MultiplierLevel;
    
    /// <summary>
    /// SecondsLeftOnTimer is not set here and starts at 0.
    /// </summary>
    public MachineStatsDto(int id, int level, bool isAutomated, bool hasCostReduction, int multiplierLevel)
    {
        Id = id;
        Level = level;
        IsAutomated = isAutomated;
        MultiplierLevel = multiplierLevel;
        HasCostReduction = hasCostReduction;
    }
}

public class LimitedOfferExpirationInfo
{
    public SpecialOffer Type;
    public DateTime ExpireDate;

    public LimitedOfferExpirationInfo(SpecialOffer type, DateTime expireDate)
    {
        Type = type;
        ExpireDate = expireDate;
    }
}

public class ShopDiscountInfo
{
    public ShopDiscount Type;
    public DateTime StartDate;

    public ShopDiscountInfo(ShopDiscount type, DateTime startDate)
    {
        Type = type;
        StartDate = startDate;
    }
}

public class SavegameService
{
    private static SavegameService _instance;
    
    private readonly string _savegamePath = Application.persistentDataPath + "/Savegame.json";
    private string _savegameString;

    public Savegame savegame => _savegame;
    private Savegame _savegame;

    /// <summary>
    /// Current save format version. It must equal the highest step handled in
    /// SavegameMigration.Migrate, currently 9.
    /// </summary>
    private readonly int _version = 9;

    /// <summary>
    /// Created lazily on first access. The savegame property stays null until Load or Reset has
    /// run.
    /// </summary>
    public static SavegameService Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new SavegameService();
            }

            return _instance;
        }
    }

    public void Load()
    {
        Debug.Log("Loading");
        if(!File.Exists(_savegamePath))
        {
            Debug.Log("[SAVEGAME LOG]: File could not be found");
            CreateNewSavegame();
            return;
        }
        
        using(StreamReader sr = new StreamReader(_savegamePath))
        {
            try
            {
                _savegameString = sr.ReadToEnd();
            }
            catch
            {
                Debug.Log("[SAVEGAME LOG]: Read error");
                CreateNewSavegame();
            }
        }
        
        // Any exception while parsing, logging the version or migrating replaces the data with a
        // fresh savegame. That savegame is saved straight away over the bad file.
        try
        {
            _savegame = JsonConvert.DeserializeObject<Savegame>(_savegameString);
            Debug.Log(_savegame.Version);
            
            // A version above the current one passes through Migrate unchanged but is still saved.
            if(_savegame.Version != _version)
            {
                Debug.Log("Migrate savegame");
                _savegame.Migrate(_version);
                Save();
            }
        }
        catch
        {
            Debug.Log("[SAVEGAME LOG]: Deserialization error");
            CreateNewSavegame();
        }
        
        Debug.Log($"Loading: {_savegameString}");
        Debug.Log($"Version: {_savegame.Version}");
    }

    private void CreateNewSavegame()
    {
        Debug.Log("[SAVEGAME LOG]: Creating new savegame");
        _savegame = new Savegame(1);
        // Starting at version 1 and migrating runs every step, so new and migrated saves end with
        // the same fields filled.
        _savegame.Migrate(_version);
        Save();
    }

    public void Save()
    {
        // Serialization happens outside the try, so its exceptions reach the caller.
        _savegameString = JsonConvert.SerializeObject(_savegame);
        try
        {
            // Writing a temporary file and then swapping it in leaves the previous save intact if
            // the write fails part-way.
            string tempPath = _savegamePath + ".tmp";
            using (StreamWriter sw = new StreamWriter(tempPath))
                sw.Write(_savegameString);
            // File.Replace needs an existing destination, so the first save moves the temp file
            // instead.
            if (File.Exists(_savegamePath))
                File.Replace(tempPath, _savegamePath, null);
            else
                File.Move(tempPath, _savegamePath);
            // A successful write clears the disk-full flag left by an earlier failure.
            Contexts.sharedInstance.app.isDiscFull = false;
        }
        catch (IOException e)
        {
            // Only disk-full IOExceptions are absorbed. Other IO errors and any non-IO exception
            // propagate to the caller.
            if(!IsDiskFull(e))
                throw e;

            Contexts.sharedInstance.app.isDiscFull = true;
        }
    }

    private static bool IsDiskFull(Exception ex)
    {
        // HResult values checked for a full disk; .NET on Linux and macOS gives the errno ENOSPC (28).
        return ex.HResult == -2147024857 || ex.HResult == -2147024784 || ex.HResult == 28;
    }
 
    /// <summary>
    /// Overwrites the stored file with a fresh, fully migrated savegame.
    /// </summary>
    public void Reset()
    {
        CreateNewSavegame();
    }
}
