using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.server;
using com.jalneza.selnero.common;
using com.jalneza.selnero.constant;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.handle;
using com.jalneza.selnero.machine.impl;
using mjProtocolclient.selnero;
using mjProtocolclient.selnero.update;

namespace com.jalneza.selnero.game
{
    /// <summary>
    /// The start of the game server: reads the port and server name from config/server.xml,
    /// creates the settings and player services, the rooms and the game logic, the robots, the
    /// handler threads, the message processor and the socket server, and keeps running.
    /// </summary>
    public class GameServerStart
    {
        public static GameMsgProcessor msgProcessor;
        public static AsyncLoginHandleThread loginThread;
        public static AsyncHandleThread handleThread;
        public static AsyncOfflineHandleThread offlineThread;
        public static GameLogic gameLogic;
        public static MachineService machineService;
        public static MachineThread machineThread;

        /// <summary>
        /// The rooms the settings name (paras 2001-2007): roomID is the para id less 2000, the
        /// price its int value, and pro_1, pro_2, pro_3 the min gold, max gold and room type.
        /// </summary>
        public static List<GameRoom> create_rooms(ISystemConfigService cfgService)
        {
            List<GameRoom> rooms = new List<GameRoom>();
            for (int id = GameConfigConstant.CONF_ROOM_OF_PRIMARY; id <= GameConfigConstant.CONF_ROOM_OF_ADVANCED2; id++)
            {
                SystemConfigPara para = cfgService.getPara(id);
                if (para == null)
                    continue;
                GameRoom room = new GameRoom();
                room.roomID = id - 2000;
                room.price = para.ValueInt;
                room.minGold = para.Pro_1;
                room.maxGold = para.Pro_2;
                room.roomType = para.Pro_3;
                rooms.Add(room);
            }
            return rooms;
        }

        /// <summary>
        /// Creates and starts the server's parts, listening on port.
        /// </summary>
        public static void start(int port, string serverName)
        {
            SystemConfigService cfgService = new SystemConfigService();
            DBServerPlayerService playerService = new DBServerPlayerService();
            SpringService.registerBean("sysConfigService", cfgService);
            SpringService.registerBean("playerService", playerService);
            gameLogic = new GameLogic(create_rooms(cfgService), playerService);
            SystemConfig.gameLogic = gameLogic;
            machineService = new MachineService();
            gameLogic.machineService = machineService;
            machineThread = new MachineThread(machineService);
            machineThread.Start();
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
