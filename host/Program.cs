// The player: starts the game (scene 0, which preloads scene 1), runs frames in real time and reads commands,
// one a line, from standard input; the end of input quits.
using System;
using System.Collections.Concurrent;
using System.Threading;

public static class Program
{
    public static int Main(string[] args)
    {
        var dataDir = "save";
        for (var i = 0; i < args.Length; i++)
        {
            if (args[i] == "--data" && i + 1 < args.Length) dataDir = args[++i];
            else
            {
                Console.Error.WriteLine("usage: Host [--data DIR]   (commands on stdin: " + GameHost.Commands + ")");
                return 2;
            }
        }

        // Lines are read on their own thread, so frames keep running while no command is waiting.
        var commands = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null) commands.Add(line);
            commands.CompleteAdding();
        }) { IsBackground = true };

        GameHost.Start(dataDir);
        reader.Start();
        while (!GameHost.HasQuit)
        {
            string line;
            if (commands.TryTake(out line))
            {
                var output = GameHost.Execute(line);
                if (output.Length > 0) Console.WriteLine(output);
            }
            else if (commands.IsCompleted) GameHost.Quit();
            else GameHost.Run(0f);
        }
        return 0;
    }
}
