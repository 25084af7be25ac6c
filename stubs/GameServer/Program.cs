// Stand-in for the game's servers: starts the main HTTP server and the session server on 127.0.0.1 until Enter or Ctrl+C.
// Settings: --http PORT, --session PORT, --resources DIR, or GAMESERVER_HTTP_PORT, GAMESERVER_SESSION_PORT, GAMESERVER_RESOURCES; defaults 18080, 18081, 004_Network/Resources.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int httpPort = int.Parse(Setting(args, "--http", "GAMESERVER_HTTP_PORT") ?? "18080");
            int sessionPort = int.Parse(Setting(args, "--session", "GAMESERVER_SESSION_PORT") ?? "18081");
            string resources = Setting(args, "--resources", "GAMESERVER_RESOURCES");
            using (GameServer server = GameServer.Start(httpPort, sessionPort, resources))
            {
                Console.WriteLine("Game server stand-in: main http://127.0.0.1:" + httpPort + "/game/, session 127.0.0.1:" + sessionPort + ", data " + server.World.Data.Folder);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                if (!Console.IsInputRedirected)
                    new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
            return 0;
        }

        private static string Setting(string[] args, string name, string env)
        {
            int i = Array.IndexOf(args, name);
            if (i >= 0 && i + 1 < args.Length)
                return args[i + 1];
            string value = Environment.GetEnvironmentVariable(env);
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
