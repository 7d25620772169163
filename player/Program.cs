/*
 * Reads option pairs, launches the game, then passes each line of standard input to GamePlayer.Run
 * until input ends or "quit" is given. It exits with 2 on bad usage and 0 otherwise.
 */
using System;
using UnityEngine;

/// <summary>
/// dotnet run --project player -- [--platform Android|IPhonePlayer|LinuxPlayer] [--language German] [--data DIR]
/// then one command a line on standard input (see README).
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string data = null;
        RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        SystemLanguage language = Application.MachineLanguage();
        // Options come in pairs; a flag with no value gets "", which fails every test and prints
        // the usage.
        for (int i = 0; i < args.Length; i += 2)
        {
            string value = i + 1 < args.Length ? args[i + 1] : "";
            if (args[i] == "--platform" && Enum.TryParse(value, out platform)
                || args[i] == "--language" && Enum.TryParse(value, out language)
                || args[i] == "--data" && value.Length > 0)
            {
                // Only --data stores its value here; the enum options were already set by
                // TryParse.
                data = args[i] == "--data" ? value : data;
                continue;
            }
            Console.Error.WriteLine("usage: Player [--platform Android|IPhonePlayer|LinuxPlayer] [--language NAME] [--data DIR]");
            return 2;
        }
        GamePlayer.Launch(data, platform, language);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected)
            {
                // Echoing piped input puts each command next to its output.
                Console.WriteLine("> " + line);
            }
            if (!GamePlayer.Run(line))
            {
                break;
            }
        }
        return 0;
    }
}
