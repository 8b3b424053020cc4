using System;
using System.IO;
using Newtonsoft.Json;
using Xunit;

/// <summary>
/// Starts the game for one test through the host's own start (scene 0, which preloads scene 1), with a fresh
/// data folder and fresh singletons; taps, waits and reads the screen as a player does.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));

    protected static Contexts Contexts => Contexts.sharedInstance;

    /// <summary>Starts the game from COUNTRY's point of view and runs until the game is built.</summary>
    protected void StartGame(string country = "US", float seconds = 1f)
    {
        Environment.SetEnvironmentVariable("COUNTRY", country);
        GameHost.Start(DataDir);
        Run(seconds);
    }

    protected static void Run(float seconds) => GameHost.Run(seconds);

    protected static void Tap(string path) => Assert.True(GameHost.Tap(path), "no active object at " + path);

    protected static string Show(string path = "") => GameHost.Show(path);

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
        Environment.SetEnvironmentVariable("COUNTRY", null);
        try { Directory.Delete(DataDir, true); } catch (IOException) { }
    }
}
