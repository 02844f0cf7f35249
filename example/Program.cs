// The processor's part: creates a module by its class name, wires it, starts it, then takes typed
// commands on standard input and prints every output change (every write, for string
// outputs) as "NAME = value".
//   dotnet run --project example -- ring-interlock|play-progress|full-control [--wired NAME=COUNT] [--param NAME=VALUE]
// Commands: push NAME, release NAME, tap NAME (a press of 0.1 s), set NAME VALUE (NAME as the
// module spells it, e.g. OUT[2], LIST$[1]).
using System;
using System.Collections.Generic;
using System.Threading;
using ControlProcessor;

static class Program
{
    static readonly Dictionary<string, string> Modules = new Dictionary<string, string>
    {
        ["ring-interlock"] = "UserModule_RING_INTERLOCK_V1_8.UserModuleClass_RING_INTERLOCK_V1_8, UserModuleRINGINTERLOCKV18",
        ["play-progress"] = "UserModule_MUSE_PLAY_PROGRESS_V5.UserModuleClass_MUSE_PLAY_PROGRESS_V5, UserModuleMUSEPLAYPROGRESSV5",
        ["full-control"] = "UserModule_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17.UserModuleClass_MUSE_FULL_CONTROL_WITH_STREAMING_V1_17, UserModuleMUSEFULLCONTROLWITHSTR",
    };

    static int Main(string[] args)
    {
        if (args.Length == 0 || !Modules.ContainsKey(args[0]))
        {
            Console.Error.WriteLine("usage: example " + string.Join("|", Modules.Keys) + " [--wired NAME=COUNT] [--param NAME=VALUE]");
            return 2;
        }
        var wired = new Dictionary<string, int>();
        var parameters = new Dictionary<string, string>();
        for (int i = 1; i + 1 < args.Length; i += 2)
        {
            string[] pair = args[i + 1].Split('=', 2);
            if (args[i] == "--wired")
                wired[pair[0]] = int.Parse(pair[1]);
            else if (args[i] == "--param")
                parameters[pair[0]] = pair[1];
        }

        var host = new ModuleHost(ModuleHost.Create(Type.GetType(Modules[args[0]], true), args[0]), wired, parameters);
        object console = new object();
        host.OutputChanged += (name, value) => { lock (console) Console.WriteLine(name + " = " + value); };
        host.Start();

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                if (words.Length == 2 && words[0] == "push")
                    host.Push(words[1]);
                else if (words.Length == 2 && words[0] == "release")
                    host.Release(words[1]);
                else if (words.Length == 2 && words[0] == "tap")
                {
                    host.Push(words[1]);
                    Thread.Sleep(100);
                    host.Release(words[1]);
                }
                else if (words.Length >= 2 && words[0] == "set")
                    host.Set(words[1], words.Length == 3 ? words[2] : "");
                else if (words.Length > 0)
                    Console.Error.WriteLine("commands: push NAME, release NAME, tap NAME, set NAME VALUE");
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message);
            }
        }
        return 0;
    }
}
