using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

/// <summary>
/// Starts the game for one test through the host's own start (scene 0, which preloads scene 1), with a fresh
/// data folder and fresh singletons; taps, waits and reads the screen as a player does.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));

    /// <summary>The lines logged (Debug and the stand-ins' calls) since the test began.</summary>
    protected readonly List<string> Log = new List<string>();

    protected GameTest() => EngineHost.Log += OnLog;

    void OnLog(LogType type, string line) => Log.Add(line);

    protected static Contexts Contexts => Contexts.sharedInstance;

    /// <summary>Starts the game from COUNTRY's point of view and runs until the game is built.</summary>
    protected void StartGame(string country = "US", float seconds = 1f)
    {
        Environment.SetEnvironmentVariable("COUNTRY", country);
        ResetSingletons();
        GameHost.Start(DataDir);
        Run(seconds);
    }

    /// <summary>
    /// The game keeps singletons across a start in one process; each start of a test gets fresh ones. Those
    /// without a setter are cleared through their private static field.
    /// </summary>
    static void ResetSingletons()
    {
        Contexts.sharedInstance = new Contexts();
        foreach (var type in new[] { typeof(SavegameService), typeof(UpgradesService), typeof(PrestigeUpgradesService), typeof(MachineService) })
            type.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        IAPService.Instance = null;
        AdService.Instance = null;
        TrackingService.Instance = null;
    }

    /// <summary>A new game's savegame as the game makes one: version 1, migrated to the current 9.</summary>
    protected static Savegame NewSavegame()
    {
        var savegame = new Savegame(1);
        savegame.Migrate(9);
        return savegame;
    }

    /// <summary>Starts from a new game's savegame past the tutorial (all of the UI shown), changed as the test needs.</summary>
    protected void StartPastTutorial(Action<Savegame> change = null)
    {
        var savegame = NewSavegame();
        savegame.TutorialStage = 6;
        savegame.TutorialComplete = true;
        change?.Invoke(savegame);
        WriteSavegame(savegame);
        StartGame();
    }

    protected static void Run(float seconds) => GameHost.Run(seconds);

    protected static void RunUntil(Func<bool> done, float seconds)
    {
        for (var t = 0f; t < seconds && !done(); t += 0.1f) Run(0.1f);
        Assert.True(done(), "not done within " + seconds + " s");
    }

    protected static void Tap(string path) => Assert.True(GameHost.Tap(path), "no active object at " + path);

    /// <summary>A collapsed ribbon opens by its slider first; its open button takes taps once it is out.</summary>
    protected static void OpenRibbon(string ribbon)
    {
        Tap(ribbon + "/sliderButton");
        Run(0.6f);
        Tap(ribbon + "/openPanelButton");
    }

    /// <summary>Taps the buy button of the first card with this title in a list of cards (the cash upgrades unless told).</summary>
    protected static void TapCard(string title, string cards = "CashUpgrades/Content/UpgradeItem")
    {
        for (var n = 1; GameHost.Find(cards + "[" + n + "]") != null; n++)
            if (Show(cards + "[" + n + "]/title").Contains("\"" + title + "\""))
            {
                Tap(cards + "[" + n + "]/buyButton");
                return;
            }
        Assert.Fail("no card " + title);
    }

    protected static string Show(string path = "") => GameHost.Show(path);

    /// <summary>The lines logged while act runs.</summary>
    protected List<string> LoggedBy(Action act)
    {
        var from = Log.Count;
        act();
        return Log.GetRange(from, Log.Count - from);
    }

    protected static double Value(ClampedDouble value) => double.Parse(value.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

    protected static double Money => Value(Contexts.gameState.money.value);

    protected static double Premium => Value(Contexts.gameState.premiumMoney.value);

    protected static GameEntity Machine(int id) => Contexts.game.GetEntityWithMachineId(id);

    /// <summary>The savegame file as the game wrote it.</summary>
    protected Savegame SavedGame => JsonConvert.DeserializeObject<Savegame>(File.ReadAllText(Path.Combine(DataDir, "Savegame.json")));

    /// <summary>Writes a savegame (before the start) for a test that needs the game in a given state.</summary>
    protected void WriteSavegame(Savegame savegame)
    {
        Directory.CreateDirectory(DataDir);
        File.WriteAllText(Path.Combine(DataDir, "Savegame.json"), JsonConvert.SerializeObject(savegame));
    }

    public void Dispose()
    {
        GameHost.Quit();
        EngineHost.Log -= OnLog;
        Environment.SetEnvironmentVariable("COUNTRY", null);
        try { Directory.Delete(DataDir, true); } catch (IOException) { }
    }
}
