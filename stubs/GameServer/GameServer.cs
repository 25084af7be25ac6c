// Stand-in for the game's servers: the main HTTP server and the session server on 127.0.0.1, sharing one in-memory world. Tests start it in-process with GameServer.Start and stop it with Dispose.
using System;

namespace GameServer
{
    public class GameServer : IDisposable
    {
        public World World { get; private set; }
        private MainServer m_main;
        private SessionServer m_session;

        /// <summary>
        /// Starts both servers. resourcesFolder: the game's data (null: 004_Network/Resources found from the program's folder).
        /// </summary>
        public static GameServer Start(int httpPort, int sessionPort, string resourcesFolder = null)
        {
            GameServer server = new GameServer();
            server.World = new World(new GameData(GameData.FindFolder(resourcesFolder))) { SessionPort = sessionPort };
            try
            {
                server.m_session = new SessionServer(server.World, sessionPort);
                server.m_main = new MainServer(server.World, httpPort);
            }
            catch
            {
                server.Dispose();
                throw;
            }
            return server;
        }

        public void Dispose()
        {
            if (m_main != null) m_main.Dispose();
            if (m_session != null) m_session.Dispose();
        }
    }
}
