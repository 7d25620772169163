using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.Json;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is global state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the game as the player does: its own data folder, saved stats and PlayerPrefs written before
/// the launch, then typed commands, with what the game prints kept in Output.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly string data = Path.Combine(Path.GetTempPath(), "gravity-tests", Guid.NewGuid().ToString("N"));
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;
    readonly Dictionary<string, int> prefs = new Dictionary<string, int>();

    protected GameTest()
    {
        Directory.CreateDirectory(data);
        Console.SetOut(output);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Directory.Delete(data, true);
    }

    protected string Output { get { return output.ToString(); } }

    protected void Stats(Action<ScoreData> set)
    {
        ScoreData stats = new ScoreData();
        set(stats);
        using (FileStream file = File.Create(Path.Combine(data, "playerInfoV1.dat")))
        {
#pragma warning disable SYSLIB0011
            new BinaryFormatter().Serialize(file, stats);
#pragma warning restore SYSLIB0011
        }
    }

    protected void Pref(string key, int value)
    {
        prefs[key] = value;
        File.WriteAllText(Path.Combine(data, "playerprefs.json"), JsonSerializer.Serialize(prefs));
    }

    /// <summary>Launches and runs the first frame, which starts the scene.</summary>
    protected void Launch(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, SystemLanguage language = SystemLanguage.English)
    {
        GamePlayer.Launch(data, platform, language);
        Run("frames 1");
    }

    protected void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            GamePlayer.Run(line);
        }
    }

    protected static GameControl Game { get { return GameControl.instance; } }

    protected static GameObject Object(string name)
    {
        return StandIn.Find(name, true);
    }

    protected static Text Text(string name)
    {
        return Object(name).GetComponent<Text>();
    }

    protected static bool Active(string name)
    {
        return Object(name).activeInHierarchy;
    }

    /// <summary>After the first 0.3 s a tap arms the start, then the hero enters the start trigger.</summary>
    protected void StartRun()
    {
        Run("frames 20", "press", "frames 1", "release", "frames 1", "move Hero -1 -3", "enter Hero StartTrigger", "exit Hero StartTrigger", "frames 1");
    }

    /// <summary>Passes Planet1 (above the path) and Planet2 (below) as far as "passes" says.</summary>
    protected void Pass(int passes)
    {
        for (int i = 1; i <= passes; i++)
        {
            Run("move Hero " + (i * 20 + 5) + " 0", "frames 1");
        }
    }

    /// <summary>A collision with a speed loss of 30 with the next planet ahead.</summary>
    protected void Crash()
    {
        Run("velocity Hero 30 0", "frames 1", "velocity Hero 0 0", "collide Hero Planet9/Thing 180 6", "frames 20");
    }
}
