using System;
using com.jalneza.base_Renamed.server;
using com.jalneza.selnero.common;

namespace com.jalneza.selnero.game
{
    /// <summary>
    /// The start of the game server: reads the port and server name from config/server.xml,
    /// creates the message processor and the socket server, and keeps running.
    /// </summary>
    public class GameServerStart
    {
        public static GameMsgProcessor msgProcessor;

        /// <summary>
        /// Creates and starts the server's parts, listening on port.
        /// </summary>
        public static void start(int port, string serverName)
        {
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
