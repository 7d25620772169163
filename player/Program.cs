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
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--platform":
                    platform = Enum.Parse<RuntimePlatform>(args[i + 1]);
                    break;
                case "--language":
                    language = Enum.Parse<SystemLanguage>(args[i + 1]);
                    break;
                case "--data":
                    data = args[i + 1];
                    break;
                default:
                    Console.Error.WriteLine("usage: Player [--platform NAME] [--language NAME] [--data DIR]");
                    return 2;
            }
        }
        GamePlayer.Launch(data, platform, language);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected)
            {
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
