// The start, shared by Program and the tests: a fresh engine, the two scenes registered, scene 0
// loaded as the player does, frames on the real clock, and the typed commands (tap, wait, show, pause, resume,
// debug, quit). Nothing here reaches into the game's state: it only does what a player or SRDebugger's panel does.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class GameHost
{
    const double FrameSeconds = 1.0 / 60;
    // Unity's default Time.maximumDeltaTime: a long stall (or a pause) does not become one huge frame.
    const float MaxDeltaTime = 1f / 3;
    const float TapSeconds = 0.1f;

    static readonly Stopwatch Clock = new Stopwatch();
    static double _lastFrame;

    public static bool Paused { get; private set; }
    public static bool HasQuit { get; private set; }

    public const string Commands = "tap PATH, wait SECONDS, show [PATH], pause, resume, debug OPTION [VALUE], quit";

    /// <summary>Starts the game with its persistent data (savegame, prefs) in dataDir, and runs its first frame.</summary>
    public static void Start(string dataDir)
    {
        EngineHost.Reset();
        Directory.CreateDirectory(dataDir);
        EngineHost.PersistentDataPath = Path.GetFullPath(dataDir);
        EngineHost.RegisterScene(0, AppScene.Build);
        EngineHost.RegisterScene(1, GameScene.Build);
        // The project's script execution order: each frame the game's systems run before the app's event and
        // cleanup systems, so what lasts one frame (a purchase's BoughtProduct) reaches the game's systems.
        EngineHost.ExecutionOrder[typeof(GameControllerBehaviour)] = -1;
        Paused = HasQuit = false;
        SceneManager.LoadScene(0);
        Clock.Restart();
        _lastFrame = 0;
        Frame();
    }

    /// <summary>Runs frames for this much real time (at least one frame), at about 60 per second.</summary>
    public static void Run(float seconds)
    {
        var end = Clock.Elapsed.TotalSeconds + seconds;
        do
        {
            Frame();
            var wait = _lastFrame + FrameSeconds - Clock.Elapsed.TotalSeconds;
            if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
        } while (Clock.Elapsed.TotalSeconds < end && !HasQuit);
    }

    /// <summary>One frame with the real time since the last one; a paused app runs none, as on the device.</summary>
    static void Frame()
    {
        var now = Clock.Elapsed.TotalSeconds;
        var deltaTime = (float)Math.Min(now - _lastFrame, MaxDeltaTime);
        _lastFrame = now;
        if (Paused || HasQuit) return;
        EngineHost.RunFrame(deltaTime);
        // Application.Quit (SROptions.ResetSavegame calls it) ends the app after this frame.
        if (EngineHost.QuitRequested) Quit();
    }

    /// <summary>
    /// Pointer down, up and click on the first active object at the name path, then a tenth of a second of
    /// frames (a finger's tap takes about that long; what it opens wakes and starts); false if there is none.
    /// </summary>
    public static bool Tap(string path)
    {
        var target = Find(path);
        if (target == null || HasQuit) return false;
        EngineHost.Tap(target);
        Run(TapSeconds);
        return true;
    }

    /// <summary>The screen: the active objects under the path (all if empty), with their texts and button states.</summary>
    public static string Show(string path)
    {
        GameObject root = null;
        if (!string.IsNullOrEmpty(path) && (root = Find(path)) == null) return "no active object at " + path;
        return string.Join(Environment.NewLine, EngineHost.Describe(root));
    }

    /// <summary>
    /// The first active object whose name path ends with path; a step `Name[n]` takes the n-th active object of
    /// that name among its siblings (e.g. `SpawnMachine[2]/upgradeButton`, since views are named after their asset).
    /// </summary>
    public static GameObject Find(string path)
    {
        return EngineHost.Find(path);
    }

    public static void Pause(bool pause)
    {
        if (Paused == pause) return;
        if (pause)
        {
            EngineHost.SendApplicationPause(true);
            Paused = true;
        }
        else
        {
            Paused = false;
            _lastFrame = Clock.Elapsed.TotalSeconds;
            EngineHost.SendApplicationPause(false);
        }
    }

    public static void Quit()
    {
        if (HasQuit) return;
        HasQuit = true;
        EngineHost.SendApplicationQuit();
    }

    /// <summary>Runs one command line and returns what it prints (empty for none).</summary>
    public static string Execute(string commandLine)
    {
        var parts = commandLine.Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0 || parts[0].StartsWith("#")) return "";
        var arg = parts.Length > 1 ? parts[1].Trim() : "";
        try
        {
            switch (parts[0])
            {
                case "tap":
                    return Tap(arg) ? "" : "no active object at " + arg;
                case "wait":
                    float seconds;
                    if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds < 0)
                        return "wait needs SECONDS";
                    Run(seconds);
                    return "";
                case "show":
                    return Show(arg);
                case "pause":
                    Pause(true);
                    return "";
                case "resume":
                    Pause(false);
                    return "";
                case "debug":
                    var output = RunOption(arg);
                    if (EngineHost.QuitRequested) Quit();
                    return output;
                case "quit":
                    Quit();
                    return "";
                default:
                    return "unknown command " + parts[0] + "; commands: " + Commands;
            }
        }
        catch (Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return "error: " + e;
        }
    }

    /// <summary>
    /// An SRDebugger option, as its panel runs them: a method is called, a bool property toggled, any other
    /// property set to the value given.
    /// </summary>
    static string RunOption(string arg)
    {
        var parts = arg.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
        const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase;
        var methods = typeof(SROptions).GetMethods(flags).Where(m => !m.IsSpecialName && m.GetParameters().Length == 0).ToList();
        var properties = typeof(SROptions).GetProperties(flags).Where(p => p.CanRead && p.CanWrite).ToList();
        var name = parts.Length > 0 ? parts[0] : "";
        var method = methods.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
        if (method != null)
        {
            method.Invoke(SROptions.Current, null);
            return "";
        }
        var property = properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        if (property == null)
            return "no debug option " + name + "; options: " + string.Join(", ", methods.Select(m => m.Name).Concat(properties.Select(p => p.Name)));
        object value;
        if (parts.Length > 1)
            value = property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, parts[1], true)
                : Convert.ChangeType(parts[1], property.PropertyType, CultureInfo.InvariantCulture);
        else if (property.PropertyType == typeof(bool))
            value = !(bool)property.GetValue(SROptions.Current);
        else
            return property.Name + " = " + property.GetValue(SROptions.Current);
        property.SetValue(SROptions.Current, value);
        return property.Name + " = " + value;
    }
}
