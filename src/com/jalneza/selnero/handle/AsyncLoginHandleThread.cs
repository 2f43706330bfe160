/*
 * Handles login, registration and account-exists checks on one worker thread, fed through the
 * static pushDBMsg; only PLAYER_HANDLER messages are acted on. Each pass takes up to 100 messages.
 * When more than 1000 remain queued, check_busy answers SERVER_IS_BUSY and ends the pass, and
 * login itself refuses once 10 or more are waiting. A registration checks the account, takes the
 * next player index from system config, builds the player and saves it if the client's session
 * still exists. Successful login and registration both end in post_login_succ, which binds the
 * player to its session and queues an online notice for AsyncHandleThread.
 */
using com.jalneza.selnero.common;
using com.jalneza.selnero.db;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.machine;
using System;
using System.Collections.Generic;
using com.jalneza.selnero.msg.center;
using mjProtocolclient.selnero.update;
using com.jalneza.base_Renamed.msg.login;
using com.jalneza.selnero.msg;
using com.jalneza.selnero.domain;
using com.jalneza.base_Renamed.constant;
using mjProtocolclient.selnero;
using com.jalneza.selnero.constant;

namespace com.jalneza.selnero.handle
{
    public class AsyncLoginHandleThread : SupportClass.ThreadClass
    {
        static System.Logger logger = System.Logger.getLogger(typeof(AsyncLoginHandleThread));
        static AsyncLoginHandleThread myInstance = null;
        private ISystemConfigService cfgService;
        private IDBServerPlayerService playerService;
        /// <summary>
        /// Reassigned on every NextPlayerIndex read, so nextPlayerIndex reports the index last
        /// handed out.
        /// </summary>
        private SystemConfigPara playerIndexConfig;//当前账号使用的ID
        /// <summary>
        /// Reading this property advances the index. It fetches the config para again, adds one and
        /// writes the new value into that para object, so each read returns a new number.
        /// </summary>
        private int NextPlayerIndex
        {
            get
            {
                if (cfgService == null)
                {
                    cfgService = (ISystemConfigService)SpringService.getBean("sysConfigService");
                }
                playerIndexConfig = cfgService.getPara(GameConfigConstant.CONF_INDEX_FOR_NEXT_REG_PLAYER);
                int num = playerIndexConfig.ValueInt;
                int n = 0;
                String numStr = "";
                // The body runs once because n stays 0: a stored 1000 yields 1001.
                do
                {
                    num++;
                    numStr = Convert.ToString(num);
                } while (n > 0);
                playerIndexConfig.ValueInt = num;
                return num;

            }
        }



        private Queue<CommonDBMsg> msgReceived = new Queue<CommonDBMsg>();

        /// <summary>
        /// Counts logins that got past the busy check; LoginRegisterMsgNum reports it. Only the Run
        /// thread writes it.
        /// </summary>
        private int loginNum = 0;

        //升级的手数
        private int handsDefintions = 0;

        public AsyncLoginHandleThread()
            : base()
        {
            myInstance = this;
            cfgService = (ISystemConfigService)SpringService.getBean("sysConfigService");
            // Fetched here too, so nextPlayerIndex has a para before any registration has read
            // NextPlayerIndex.
            playerIndexConfig = cfgService.getPara(GameConfigConstant.CONF_INDEX_FOR_NEXT_REG_PLAYER);
            playerService = (IDBServerPlayerService)SpringService.getBean("playerService");
        }

        static public void pushDBMsg(CommonDBMsg msg)
        {
            myInstance.pushMsg(msg);
        }

        virtual public void pushMsg(CommonDBMsg msg)
        {
            // Network threads enqueue while Run dequeues, so both hold the queue's lock.
            lock (msgReceived)
            {
                msgReceived.Enqueue(msg);
            }
        }


        void run_one_msg_loop()
        {
            // Up to 100 messages per pass, counted before dequeuing; this loop is the only
            // consumer.
            int loopCount = msgReceived.Count > 100 ? 100 : msgReceived.Count;
            for (int i = 0; i < loopCount; i++)
            {
                CommonDBMsg msg;
                lock (msgReceived)
                {
                    msg = msgReceived.Dequeue();
                }
                // A null message, which pushMsg does not reject, ends the pass; the rest wait for
                // the next one.
                if (msg == null)
                {
                    return;
                }
                // Under heavy load the dequeued message is answered as busy and not executed, and
                // the pass stops, so one busy reply goes out per pass.
                if (check_busy(msg))
                {
                    return;
                }
                execute_msg(msg);
            }
        }

        public override void Run()
        {
            while (true)
            {
                try
                {
                    run_one_msg_loop();
                    System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(10));
                }
                catch (System.Exception ex)
                {
                    logger.error("MaintainThread loop error", ex);
                }
            }
        }

        private void execute_msg(CommonDBMsg msg)
        {
            switch (msg.handle)
            {
                case HandlerConstant.PLAYER_HANDLER:
                    execute_player_handler_msg(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_player_handler_msg(CommonDBMsg msg)
        {
            switch (msg.operation)
            {
                case HandlerConstant.PLAYER_HANDLER_REGISTER:
                    regNewPlayer(msg);
                    break;
                case HandlerConstant.PLAYER_HANDLER_LOGIN:
                    login(msg);
                    break;
                case HandlerConstant.PLAYER_HANDLER_EXISITIS_ACCOUNT:
                    isExistsAccount(msg);
                    break;
                case 2:
                    break;

                default:
                    break;
            }

        }

        private bool check_busy(CommonDBMsg msg)
        {
            // This count is of what is still queued after the current message was taken out.
            int loop_num = msgReceived.Count;

            if (loop_num > 1000)
            {
                //时间过长
                long sessionID = ((com.jalneza.base_Renamed.networkbase.NetMsgBase)msg.msgObject).sessionID;

                // The busy reply is a LoginMsgAck whatever the operation, and msgObject must
                // derive from NetMsgBase or the cast throws.
                System.IoSession session = (System.IoSession)msg.msgObject1;

                LoginMsgAck ack = new LoginMsgAck();
                ack.result = ErrorCodeConstant.SERVER_IS_BUSY;
                ack.sessionID = sessionID;
                SystemConfig.gameSocketServer.sendMsg(session, ack);
                return true;
            }
            else
            {
                return false;
            }
        }

        virtual public void login(CommonDBMsg commonMsg)
        {
            LoginMsg msg = (LoginMsg)commonMsg.msgObject;
            System.IoSession session = (System.IoSession)commonMsg.msgObject1;

            LoginMsgAck ack = new LoginMsgAck();
            ack.sessionID = msg.sessionID;

            // Logins are refused with SERVER_IS_BUSY once 10 or more requests are still queued; this limit
            // is far below the 1000 used by check_busy.
            int AlarmLoginLimit = 10;
            // The count excludes this request, which is already dequeued.
            int msgNum = msgReceived.Count;
            if (msgNum >= AlarmLoginLimit)
            {
                ack.result = ErrorCodeConstant.SERVER_IS_BUSY;//玩家过多

                ack.sessionID = msg.sessionID;    // 通知客户端其为哪种数据请求失败
                SystemConfig.gameSocketServer.sendMsg(session, ack);
                return;
            }

            // Incremented for every login past the busy check, whatever its outcome.
            loginNum++;

            Player pl = null;
            bool needReLoad = false;
            // The first usable identifier wins, in this order: account (over one character),
            // qqOpenID, wxOpenID (five or more characters each), then machineCode. Only the
            // account path can succeed.
            if (msg.account != null && msg.account.Length > 1)
            {
                pl = playerService.getPlayerByAccount(msg.account);
                if (pl == null)
                {
                    ack.result = ErrorCodeConstant.USER_NOT_FOUND;
                }
                else if (pl.Password != msg.password)
                {
                    ack.result = ErrorCodeConstant.WRONG_PASSWORD;
                }
                else
                {
                    ack.result = ErrorCodeConstant.CMD_EXE_OK;
                    // post_login_succ fills the ack before it is sent below.
                    post_login_succ(ack, pl, session);
                }
            }
            else if (msg.qqOpenID != null && msg.qqOpenID.Length >= 5)
            {
                ack.result = ErrorCodeConstant.USER_NOT_FOUND;
                needReLoad = false;
            }
            else if (msg.wxOpenID != null && msg.wxOpenID.Length >= 5)
            {
                ack.result = ErrorCodeConstant.USER_NOT_FOUND;
                needReLoad = false;
            }
            else if (msg.machineCode != null && msg.machineCode.Length > 1)
            {
                //机器码登录
                ack.result = ErrorCodeConstant.USER_NOT_FOUND;
                ack.sessionID = msg.sessionID;
                needReLoad = false;
            }
            logger.info("==login_successfully==" + needReLoad);

            ack.sessionID = msg.sessionID;    // 通知客户端其为哪种数据请求失败
            SystemConfig.gameSocketServer.sendMsg(session, ack);    //发送 账签订申请 处理结果
        }

        private void isExistsAccount(CommonDBMsg commMsg)
        {
            CheckPlayerExist msg = (CheckPlayerExist)commMsg.msgObject;
            String account = msg.account;
            // The request comes back as the answer: 0 when the account is free.
            msg.result = playerService.getPlayerByAccount(account) != null ? ErrorCodeConstant.ACCOUNT_ALREADY_EXIST : ErrorCodeConstant.CMD_EXE_OK;
            SystemConfig.gameSocketServer.sendMsg((System.IoSession)commMsg.msgObject1, msg);
        }

        private void regNewPlayer(CommonDBMsg comMsg)
        {

            RegisterPlayerMsg msg = (RegisterPlayerMsg)comMsg.msgObject;
            System.IoSession session = (System.IoSession)comMsg.msgObject1;

            // Account and password must each be 3 to 64 characters. Otherwise, or with no message,
            // the request is dropped with no reply.
            if (msg == null || msg.account == null || msg.account.Length < 3 || msg.password == null || msg.password.Length < 3 || msg.account.Length > 64 || msg.password.Length > 64)
            {
                return;
            }

            String account = msg.account;
            String password = msg.password;
            // Registration by account always stores an empty machine code.
            String machineCode = "";
            String userName = msg.nickname;
            int deviceFlag = msg.deviceFlag;

            // md5Key is passed on as the ip argument and ends up in clientIP.
            String md5keyIp = msg.md5Key;

            createPlayer(account, password, machineCode, userName, deviceFlag, session, msg.sessionID, md5keyIp);
        }

        private void createPlayer(String account, String password, String machineCode, String userName, int deviceFlag, System.IoSession session, long sessionID, string ip)
        {

            if (cfgService == null)
            {
                cfgService = (ISystemConfigService)SpringService.getBean("sysConfigService");
            }

            // A taken account answers ACCOUNT_ALREADY_EXIST as a LoginMsgAck, and no index is
            // consumed because NextPlayerIndex is read only after this check.
            if (playerService.getPlayerByAccount(account) != null)
            {
                LoginMsgAck ack = new LoginMsgAck();
                ack.result = ErrorCodeConstant.ACCOUNT_ALREADY_EXIST;
                ack.sessionID = sessionID;
                SystemConfig.gameSocketServer.sendMsg(session, ack);
                return;
            }

            CreateUserMsg msg = new CreateUserMsg();
            msg.account = account;
            msg.password = password;
            msg.machine_code = machineCode;
            msg.playerName = userName;
            msg.dbNameNoEmoji = userName;
            msg.playerID = UUIDGenerator.generatorUUID();
            // Reading NextPlayerIndex consumes an index even if the player is not saved later.
            msg.playerIndex = NextPlayerIndex;
            msg.clientIP = ip;
            msg.deviceFlag = deviceFlag;
            // The game session's ID travels with the message so createPlayerAck can find the
            // session again.
            msg.gs_sessionID = session.getId();
            msg.sessionID = sessionID;
            // create_player_in_server answers synchronously, so createPlayerAck runs before this
            // method returns.
            create_player_in_server(msg);
        }

        private void createPlayerAck(CreateUserMsgAck msg)
        {
            // If the client's session has gone, the player is neither saved nor answered.
            System.IoSession gameSession = SystemConfig.gameSocketServer.getSessionBySessionID(ref msg.gs_sessionID);
            if (gameSession == null)
            {
                return;
            }

            LoginMsgAck ack = new LoginMsgAck();

            ack.result = msg.result;
            ack.sessionID = msg.sessionID;
            if (msg.result == ErrorCodeConstant.CMD_EXE_OK)
            {
                Player pl = new Player();
                pl.PlayerID = msg.playerID;
                pl.Account = msg.account;
                pl.Password = msg.password;
                pl.PlayerName = msg.playerName;
                pl.PlayerIndex = msg.playerIndex;
                pl.MachineCode = msg.machine_code;
                pl.QqOpenID = msg.qqOpenID;
                pl.WxOpenID = msg.wxOpenID;
                pl.DeviceFlag = msg.deviceFlag;
                pl.HeadImageUrl = msg.headImageUrl;
                pl.Sex = msg.sex;
                pl.ClientIP = msg.clientIP;
                // Registration time is the server's local time.
                pl.RegisTime = DateTime.Now;
                // A new player accepts friends until it says otherwise.
                pl.CanFriend = 1;
                playerService.savePlayer(pl);
                // firstLogin is set only on this registration path.
                ack.firstLogin = 1;
                post_login_succ(ack, pl, gameSession);
            }
            // Sent after post_login_succ has filled the ack.
            SystemConfig.gameSocketServer.sendMsg(gameSession, ack);
        }

        /// <summary>
        /// Packs up to four config values into handsDefintions, one byte each from the low end.
        /// Missing or non-positive values are skipped, so later values move down. With
        /// SET_HANDS_7001=3, 7002 missing and 7003=5, the result is 3 | 5&lt;&lt;8 = 1283. The
        /// value is rebuilt from config on every login.
        /// </summary>
        private void calculate_hands_setting()
        {
            int shift = 0;
            // Reset first because the field is reused across calls.
            handsDefintions = 0;
            SystemConfigPara para = null;
            int value = 0;
            para = cfgService.getPara(ConstHallDataID.SET_HANDS_7001);
            if (para != null)
            {
                value = para.ValueInt;
                if (value > 0)
                {
                    handsDefintions |= value << (shift * 8);
                    shift++;
                }
            }
            para = cfgService.getPara(ConstHallDataID.SET_HANDS_7002);
            if (para != null)
            {
                value = para.ValueInt;
                if (value > 0)
                {
                    handsDefintions |= value << (shift * 8);
                    shift++;
                }
            }
            para = cfgService.getPara(ConstHallDataID.SET_HANDS_7003);
            if (para != null)
            {
                value = para.ValueInt;
                if (value > 0)
                {
                    handsDefintions |= value << (shift * 8);
                    shift++;
                }
            }
            para = cfgService.getPara(ConstHallDataID.SET_HANDS_7004);
            if (para != null)
            {
                value = para.ValueInt;
                if (value > 0)
                {
                    handsDefintions |= value << (shift * 8);
                    shift++;
                }
            }

        }

        /// <summary>
        /// Runs on the login thread for both login and registration; the friends' online notice
        /// happens later, on AsyncHandleThread.
        /// </summary>
        private void post_login_succ(LoginMsgAck ack, Player pl, System.IoSession session)
        {
            ack.player = pl;
            // login_reward updates LastLoginTime and ContinueLanding first, so the next line reads
            // the updated streak.
            ack.reward = login_reward(pl);
            ack.continueLanding = pl.ContinueLanding;
            calculate_hands_setting();
            ack.handsDefintions = handsDefintions;
            ack.ackFlags = get_player_flags(pl);
            pl.Session = session;
            pl.Online = true;
            // The player is attached to the session under PLAYER_SESSION_KEY and registered by ID
            // with the socket server.
            session.setAttribute(NetConstant.PLAYER_SESSION_KEY, pl);
            SystemConfig.gameSocketServer.addPlayerSession(pl.PlayerID, session);

            CommonDBMsg online = new CommonDBMsg();
            online.handle = HandlerConstant.PLAYER_FRIEND_HANDLER;
            online.operation = HandlerConstant.PLAYER_FRIEND_HANDLER_NOTICE_ONLINE;
            online.pl = pl;
            // This requires AsyncHandleThread to have been constructed, since pushDBMsg goes
            // through its static instance.
            AsyncHandleThread.pushDBMsg(online);
        }

        private int get_player_flags(Player pl)
        {
            if (cfgService == null)
            {
                cfgService = (ISystemConfigService)SpringService.getBean("sysConfigService");
            }
            SystemConfigPara para_switch = null;
            int flags = 0;
            //检测敏感词开关
            para_switch = cfgService.getPara(GameConfigConstant.CONF_GOLD_ROOM_OPEN);
            // Bit 0 of ackFlags is set only when CONF_GOLD_ROOM_OPEN is exactly 1.
            if (para_switch != null && (para_switch.ValueInt == 1))
            {
                flags |= 1;
            }
            return flags;
        }

        private int login_reward(Player pl)
        {
            int show_reward = 0;


            DateTime oldTime = pl.LastLoginTime;//最后一次登录(刚进入登录时这个时间是数据库中的时间,不是本次登录的时间)
            DateTime newTime = DateTime.Now;
            pl.LastLoginTime = newTime;//本次登录时间

            long dayBetween = DateService.DayBetween(ref  oldTime, ref newTime);

            // A gap of exactly one day continues the streak, which runs from 1 to 5 and then
            // starts again: 5 becomes 1, and 3 becomes 4. Two or more days reset it to 1. A zero
            // or negative gap leaves streak and draws unchanged. In both counted cases
            // LuckyDrawsTimes becomes 1 or 2, since Floor(NextDouble()*2) is 0 or 1.
            if (dayBetween == 1)
            {//连续登录
                pl.LuckyDrawsTimes = (int)(Math.Floor((SupportClass.Random.NextDouble() * 2)) + 1);
                if (pl.ContinueLanding >= 5)
                {
                    pl.ContinueLanding = 1;
                }
                else
                {
                    pl.ContinueLanding = pl.ContinueLanding + 1;
                }
            }
            else if (dayBetween > 0)
            {
                pl.LuckyDrawsTimes = (int)(Math.Floor((SupportClass.Random.NextDouble() * 2)) + 1);
                pl.ContinueLanding = 1;
            }
            // show_reward is never changed, so this returns 0.
            return show_reward;
        }

        private void createPlayer(string qqOpenID, string wxOpenID, String userName, int deviceFlag, System.IoSession session, long sessionID, String headImageUrl, int sex)
        {

            if (cfgService == null)
            {
                cfgService = (ISystemConfigService)SpringService.getBean("sysConfigService");
            }

        }

        /// <summary>
        /// Builds the creation result locally with result 0, copying each field from the request,
        /// and hands it straight to createPlayerAck.
        /// </summary>
        private void create_player_in_server(CreateUserMsg msg)
        {
            CreateUserMsgAck ack = new CreateUserMsgAck();
            ack.password = msg.password;
            ack.playerID = msg.playerID;
            ack.machine_code = msg.machine_code;
            ack.qqOpenID = msg.qqOpenID;
            ack.wxOpenID = msg.wxOpenID;
            ack.playerName = msg.playerName;
            ack.dbNameNoEmoji = msg.dbNameNoEmoji;
            ack.gs_sessionID = msg.gs_sessionID;
            ack.account = msg.account;
            ack.playerIndex = msg.playerIndex;
            ack.deviceFlag = msg.deviceFlag;
            ack.sessionID = msg.sessionID;
            ack.refereePhone = msg.refereePhone;
            ack.result = 0;
            ack.headImageUrl = msg.headImageUrl;
            ack.sex = msg.sex;
            createPlayerAck(ack);
        }

        /// <summary>
        /// Returns the index held in the last fetched para without advancing it, unlike
        /// NextPlayerIndex.
        /// </summary>
        virtual public int nextPlayerIndex()
        {
            return this.playerIndexConfig.ValueInt;

        }

        static public void clearLogin()
        {
        }

        //获取注册登录账号的数值
        static public int LoginRegisterMsgNum()
        {

            // Static access through the last constructed instance; the count is read without a
            // lock from the caller's thread.
            return myInstance.getLoginRegisterMsgNum();
        }

        //获取注册登录账号的数值
        private int getLoginRegisterMsgNum()
        {
            return loginNum;
        }

    }
}
