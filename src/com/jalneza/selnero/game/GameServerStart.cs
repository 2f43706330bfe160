using System;
using com.jalneza.base_Renamed.server;
using com.jalneza.selnero.common;
using com.jalneza.selnero.handle;
using mjProtocolclient.selnero;
using mjProtocolclient.selnero.update;

namespace com.jalneza.selnero.game
{
    /// <summary>
    /// The start of the game server: reads the port and server name from config/server.xml,
    /// creates the settings and player services, the handler threads, the message processor and
    /// the socket server, and keeps running.
    /// </summary>
    public class GameServerStart
    {
        public static GameMsgProcessor msgProcessor;
        public static AsyncLoginHandleThread loginThread;
        public static AsyncHandleThread handleThread;
        public static AsyncOfflineHandleThread offlineThread;

        /// <summary>
        /// Creates and starts the server's parts, listening on port.
        /// </summary>
        public static void start(int port, string serverName)
        {
            SpringService.registerBean("sysConfigService", new SystemConfigService());
            SpringService.registerBean("playerService", new DBServerPlayerService());
            loginThread = new AsyncLoginHandleThread();
            loginThread.Start();
            handleThread = new AsyncHandleThread();
            handleThread.Start();
            offlineThread = new AsyncOfflineHandleThread();
            offlineThread.Start();
            msgProcessor = new GameMsgProcessor();
            SystemConfig.gameSocketServer = new GameSocketServer(port, serverName, msgProcessor);
            msgProcessor.start();
        }

        [STAThread]
        public static void Main(string[] args)
        {
            start(int.Parse(ConfigurationService.getProperty("gamePort")), ConfigurationService.getProperty("serverName"));
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
