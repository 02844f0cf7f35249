// Stand-in for the music server (not the real device), written from the full-control module's
// requests: the console program that runs it.
using System;
using System.IO;
using System.Threading;

namespace MusicServer
{
    public static class Program
    {
        /// <summary>dotnet run --project stubs/MusicServer [-- --port N --library FILE]</summary>
        public static int Main(string[] args)
        {
            int port = Server.DefaultPort;
            string library = Path.Combine(AppContext.BaseDirectory, "library.json");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], out port))
                    i++;
                else if (args[i] == "--library" && i + 1 < args.Length)
                    library = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: MusicServer [--port N] [--library FILE]");
                    return 2;
                }
            }

            var server = new Server(port, library) { Log = Console.Out };
            server.Start();
            Console.WriteLine("Music server stand-in listening on 127.0.0.1:" + server.Port + " (Ctrl+C stops it)");
            var stopped = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stopped.Set();
            };
            stopped.Wait();
            server.Stop();
            return 0;
        }
    }
}
