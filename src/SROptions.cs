/*
 * Gathers debug actions exposed through the single SROptions.Current instance. The public methods
 * with a [Category] attribute are grouped under that category in the options UI. Most of them act
 * directly on the shared Entitas contexts or on the SavegameService singleton, and the no-ads
 * switches also write the flag to the savegame and save it.
 */
using System;
using System.ComponentModel;
using Game.Features.Ads;
using Game.Features.ClickingMachine;
using Game.Features.CostReductionRebate;
using Game.Features.FlyingReward;
using Game.Features.Initialization;
using Game.Features.InventoryManagement;
using Game.Features.IAP;
using Game.Features.Jukebox;
using Game.Features.LoadingScreen;
using Game.Features.Prestige;
using Game.Features.SaveGame;
using Game.Features.Save;
using Game.Features.SfxManagement;
using Game.Features.Timing;
using Game.Features.Tutorial;
using Game.Features.UI;
using UnityEngine;

public class SROptions
{
    private static readonly SROptions _current = new SROptions();
    
    // An event to report that one or more options have changed.
    public event SROptionsPropertyChanged PropertyChanged;
    
    public static SROptions Current
    {
        get { return _current; }
    }

    public void OnPropertyChanged(string propertyName)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, propertyName);
        }
    }

    #region Some simple custom attributes that can be used to control how the options are shown in the UI
    
    // Use this attribute to apply to int, float or double properties to set
    // how they will show in the UI.
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NumberRangeAttribute : Attribute
    {
        public readonly double Max;
        public readonly double Min;

        public NumberRangeAttribute(double min, double max)
        {
            Min = min;
            Max = max;
        }
    }
    
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncrementAttribute : Attribute
    {
        public readonly double Increment;

        public IncrementAttribute(double increment)
        {
            Increment = increment;
        }
    }

    // This will change the order that the options are sorted on.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class SortAttribute : Attribute
    {
        public readonly int SortPriority;

        public SortAttribute(int priority)
        {
            SortPriority = priority;
        }
    }

    // Use this attribute to show an alternative name/title for the option.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public readonly string Name;

        public DisplayNameAttribute(string name)
        {
            Name = name;
        }
    }
    #endregion

    [Category("Utilities")] public void ResetSavegame()
    {
        SavegameService.Instance.Reset();
        // The save is reset and the app quits straight away, with no attempt to rebuild the
        // running game state. In the Unity editor, Application.Quit has no effect.
        Application.Quit();
    }

    [Category("Money")] public void AddDiamonds()
    {
        // The Replace call adds 100 premium money; as a Replace, Entitas treats it as a component
        // change, so listeners on premium money see it.
        Contexts.sharedInstance.gameState.ReplacePremiumMoney(Contexts.sharedInstance.gameState.premiumMoney.value + 100);
    }
    
    [Category("Money")] public void AddMoney()
    {
        // The literal 10e49 is 1 × 10^50, added to the current money.
        Contexts.sharedInstance.gameState.ReplaceMoney(Contexts.sharedInstance.gameState.money.value + 10e49);
    }
    
    [Category("Daily Rewards")] public void JumpToNextDay()
    {
    }

    [Category("Ads")] public void ActivateNoAds()
    {
        Contexts.sharedInstance.game.isNoAds = true;
        // The flag is set both on the game context and in the savegame, and then saved, so it
        // holds after a restart.
        SavegameService.Instance.savegame.NoAds = true;
        SavegameService.Instance.Save();
    }
    
    [Category("Ads")] public void DeactivateNoAds()
    {
        Contexts.sharedInstance.game.isNoAds = false;
        SavegameService.Instance.savegame.NoAds = false;
        SavegameService.Instance.Save();
    }
    
    [Category("Machines")] public void LevelAllMachinesToMax()
    {
        var machineEntities = Contexts.sharedInstance.game.GetGroup(GameMatcher.Machine);

        foreach (var machine in machineEntities)
        {
            // GetMaxLevel is given machineId − 1, so machine 1 reads entry 0.
            machine.ReplaceLevel(UpgradeBonuses.GetMaxLevel(machine.machineId.value - 1));
        }
    }
    
    [Category("Machines")] public void LevelAllMachinesToAlmostMax()
    {
        var machineEntities = Contexts.sharedInstance.game.GetGroup(GameMatcher.Machine);

        foreach (var machine in machineEntities)
        {
            // Sets each machine to one level below its maximum.
            machine.ReplaceLevel(UpgradeBonuses.GetMaxLevel(machine.machineId.value - 1) - 1);
        }
    }
    
    [Category("FlyingReward")] public void SpawnFlyingReward()
    {
        // Returns early when there is no flying reward timer entity, and the next check returns
        // early when that entity has no running Timer. Only in the remaining case is the Timer
        // removed.
        if (!Contexts.sharedInstance.game.isFlyingRewardTimer)
            return;
        
        if (!Contexts.sharedInstance.game.flyingRewardTimerEntity.hasTimer)
            return;
        
        Contexts.sharedInstance.game.flyingRewardTimerEntity.RemoveTimer();
    }

    [Category("Fast Forward")] public void TimeWarp()
    {
        if (!Contexts.sharedInstance.game.isFlyingRewardTimer)
            return;
        
        if (!Contexts.sharedInstance.game.flyingRewardTimerEntity.hasTimer)
            return;

        // Runs only while the flying reward timer entity exists and has a Timer, and it acts by
        // creating an input entity that carries the request.
        Contexts.sharedInstance.input.CreateEntity().AddTimeWarpBuyInput(600, 0);
    }
}
