/*
 * Turns network events into game work on a single thread. msgReceived, called from the socket
 * threads, only enqueues; the loop thread started by start takes the messages in arrival order, so
 * everything reached from processMsg runs one message at a time. gameMsgProcess sorts messages by
 * command. Register, login and account checks go as CommonDBMsg records to AsyncLoginHandleThread
 * with no player yet. Other requests need the Player stored on the session and are dropped
 * silently when there is none; they go to AsyncHandleThread or straight to the game logic. Until
 * start is called, the queue only grows.
 */
using System;
using System.Collections.Concurrent;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.msg.friend;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.common;
using com.jalneza.selnero.constant;
using com.jalneza.selnero.db;
using com.jalneza.selnero.handle;
using com.jalneza.selnero.msg;

namespace com.jalneza.selnero.game
{
    /// <summary>
    /// The game server's message processor: GameSessionHandle hands it every message and session
    /// event; its own loop thread takes the messages in order into processMsg and, on each pass,
    /// runs the socket server's heartbeat check and hands waiting tables to the robots.
    /// </summary>
    public class GameMsgProcessor : BaseMsgProcessor, IMsgReceiver
    {
        private static Logger logger = Logger.getLogger(typeof(GameMsgProcessor));

        /// <summary>
        /// Unbounded and thread-safe: the socket threads add and only the loop thread takes.
        /// </summary>
        private BlockingCollection<ReceivedMsg> msgQueue = new BlockingCollection<ReceivedMsg>();

        /// <summary>
        /// Used only in the session-opened log line.
        /// </summary>
        private string localServerAddress = "";

        virtual public string LocalServerAddress
        {
            set
            {
                this.localServerAddress = value;
            }
        }

        /// <summary>
        /// Java-style setter for the write-only LocalServerAddress property.
        /// </summary>
        virtual public void setLocalServerAddress(string p)
        {
            LocalServerAddress = p;
        }

        virtual public void msgReceived(NetMsgBase msg, IoSession se)
        {
            // Keeps the session with the message so the loop thread can reply and find the player
            // later.
            msgQueue.Add(new ReceivedMsg(msg, se));
        }

        /// <summary>
        /// A session needs nothing from the processor before its first message.
        /// </summary>
        virtual public void connectInited(IoSession session)
        {
        }

        virtual public void sessionOpened(IoSession session)
        {
            logger.info("session opened, id=" + session.getId() + " server=" + localServerAddress);
        }

        void IMsgReceiver.sessionClosed(IoSession session)
        {
            // Resolves to the class's own sessionClosed, not this explicit interface method, so it
            // does not call itself.
            sessionClosed(session);
        }

        /// <summary>
        /// Starts the loop thread.
        /// </summary>
        virtual public void start()
        {
            System.Threading.Thread loop = new System.Threading.Thread(run);
            // Background, so the endless loop does not keep the process alive.
            loop.IsBackground = true;
            loop.Start();
        }

        private void run()
        {
            while (true)
            {
                try
                {
                    ReceivedMsg recvMsg;
                    // Drains the queue, waiting up to 100 ms for each next message. The checks
                    // below run once 100 ms pass with nothing queued, so under a steady stream of
                    // messages they wait.
                    while (msgQueue.TryTake(out recvMsg, 100))
                    {
                        processMsg(recvMsg);
                    }
                    // Null until the servers are set up, so the loop may start first.
                    if (SystemConfig.gameSocketServer != null)
                    {
                        SystemConfig.gameSocketServer.heartBeatingCheck(false);
                    }
                    if (GameServerStart.gameLogic != null)
                    {
                        GameServerStart.gameLogic.fill_tables_with_robots();
                    }
                }
                catch (Exception ex)
                {
                    // Logging and looping on means one failing message or check does not stop the
                    // processor; the messages behind it are handled in the next pass.
                    logger.error("msg processor loop error", ex);
                }
            }
        }

        protected internal override void gameMsgProcess(NetMsgBase msg, IoSession session)
        {
            switch (msg.msgCMD)
            {
                case MsgCmdConstant.MSG_GAME_REGISTER_PLAYER:
                    // Login-type requests carry the session rather than a player, since nobody is
                    // logged in yet.
                    pushLoginMsg(HandlerConstant.PLAYER_HANDLER_REGISTER, msg, session);
                    break;
                case MsgCmdConstant.MSG_GAME_LOGIN:
                    pushLoginMsg(HandlerConstant.PLAYER_HANDLER_LOGIN, msg, session);
                    break;
                case MsgCmdConstant.MSG_GAME_IS_ACCOUNT_EXIST:
                    pushLoginMsg(HandlerConstant.PLAYER_HANDLER_EXISITIS_ACCOUNT, msg, session);
                    break;
                case MsgCmdConstant.MSG_FRIEND_PROPERTY:
                    friendOprate((FriendOprateMsg)msg, session);
                    break;
                case MsgCmdConstant.MSG_GAME_VIP_CREATE_ROOM:
                case MsgCmdConstant.MSG_GAME_ENTER_VIP_ROOM:
                    vipRoomMsg(msg, session);
                    break;
                case MsgCmdConstant.MSG_GAME_PLAYER_TABLE_OPERATION:
                    tableOperation((PlayerTableOperationMsg)msg, session);
                    break;
                case MsgCmdConstant.MSG_GET_VIP_ROOM_RECORD:
                    recordMsg(HandlerConstant.VIP_ROOM_RECORD_HANDLER, msg, session);
                    break;
                case MsgCmdConstant.MSG_GET_VIP_GAME_RECORD:
                    recordMsg(HandlerConstant.VIP_GAME_RECORD_HANDLER, msg, session);
                    break;
                case MsgCmdConstant.MSG_MOBILE_CODE:
                    // Unlike the other player requests, this one goes ahead with a null player
                    // when nobody is logged in.
                    pushHandleMsg(HandlerConstant.PLAYER_HANDLER, HandlerConstant.REQUEST_MOBILE_CODE, logged_in(session), msg, session);
                    break;
                default:
                    logger.error("gameMsgProcess, unknown msg cmd=" + msg.msgCMD);
                    break;
            }
        }

        /// <summary>
        /// Creating or entering a VIP table, for the player logged in on the session.
        /// </summary>
        private void vipRoomMsg(NetMsgBase msg, IoSession session)
        {
            Player pl = logged_in(session);
            if (pl == null)
            {
                return;
            }
            // gameMsgProcess routes only the create and enter commands here, so anything that is
            // not CreateVipRoomMsg is cast to EnterVipRoomMsg.
            if (msg is CreateVipRoomMsg)
            {
                GameServerStart.gameLogic.createVipRoom((CreateVipRoomMsg)msg, pl);
            }
            else
            {
                SystemConfig.gameLogic.enterVipRoom((EnterVipRoomMsg)msg, pl);
            }
        }

        private void tableOperation(PlayerTableOperationMsg msg, IoSession session)
        {
            Player pl = logged_in(session);
            // A table operation without a logged-in player is dropped.
            if (pl != null)
            {
                SystemConfig.gameLogic.playerOperation(msg, pl);
            }
        }

        /// <summary>
        /// A VIP room (handle 10) or game (handle 11) record request goes to AsyncHandleThread.
        /// </summary>
        private void recordMsg(int handle, NetMsgBase msg, IoSession session)
        {
            Player pl = logged_in(session);
            if (pl != null)
            {
                pushHandleMsg(handle, 1, pl, msg, msg.sessionID);
            }
        }

        /// <summary>
        /// A friend operation of the player logged in on the session, by its opertaionID.
        /// </summary>
        private void friendOprate(FriendOprateMsg msg, IoSession session)
        {
            Player pl = logged_in(session);
            if (pl == null)
            {
                return;
            }
            // Both searches share one handler operation; opertaionID goes along as msgObject so
            // the handler can tell them apart.
            switch (msg.opertaionID)
            {
                case GameConstant.GAME_OPERTAION_ADDFRIEND:
                    pushHandleMsg(HandlerConstant.PLAYER_FRIEND_HANDLER, HandlerConstant.PLAYER_FRIEND_HANDLER_ADDFRIEND, pl, msg.opertaionID, msg.opStr);
                    break;
                case GameConstant.GAME_OPERTAION_DELFRIEND:
                    pushHandleMsg(HandlerConstant.PLAYER_FRIEND_HANDLER, HandlerConstant.PLAYER_FRIEND_HANDLER_DELFRIEND, pl, msg.opertaionID, msg.opStr);
                    break;
                case GameConstant.GAME_OPERTAION_SEARCHFRIENDBYINDEX:
                case GameConstant.GAME_OPERTAION_SEARCHFRIENDBYNAME:
                    pushHandleMsg(HandlerConstant.PLAYER_FRIEND_HANDLER, HandlerConstant.PLAYER_FRIEND_HANDLER_SEARCHFRIEND, pl, msg.opertaionID, msg.opStr);
                    break;
                case GameConstant.GAME_OPERTAION_REFLESHFRIENDBYNAME:
                    pushHandleMsg(HandlerConstant.PLAYER_FRIEND_HANDLER, HandlerConstant.PLAYER_FRIEND_HANDLER_REFLESHFRIEND, pl, msg.opertaionID, msg.opStr);
                    break;
                default:
                    logger.error("friendOprate, unknown opertaionID=" + msg.opertaionID);
                    break;
            }
        }

        /// <summary>
        /// A closed session's player goes offline through AsyncHandleThread.
        /// </summary>
        protected internal override void playerLinkBroken(LinkBrokenMsg msg, IoSession session)
        {
            // A session closed before login has no player and needs no offline work.
            Player pl = logged_in(session);
            if (pl != null)
            {
                pushHandleMsg(HandlerConstant.PLAYER_HANDLER, HandlerConstant.PLAYER_HANDLER_LINK_BROKEN, pl, msg, session);
            }
        }

        /// <summary>
        /// The player logged in on the session (post_login_succ sets it), or null.
        /// </summary>
        private static Player logged_in(IoSession session)
        {
            // The attribute is cast, so anything other than a Player under that key throws.
            return (Player)session.getAttribute(NetConstant.PLAYER_SESSION_KEY);
        }

        private static CommonDBMsg db_msg(int handle, int operation, Player pl, object msgObject, object msgObject1)
        {
            // Packs one request for the async handler threads: handle picks the handler, operation
            // picks the action, and msgObject and msgObject1 carry what that action reads.
            CommonDBMsg dbMsg = new CommonDBMsg();
            dbMsg.handle = handle;
            dbMsg.operation = operation;
            dbMsg.pl = pl;
            dbMsg.msgObject = msgObject;
            dbMsg.msgObject1 = msgObject1;
            return dbMsg;
        }

        private void pushHandleMsg(int handle, int operation, Player pl, object msgObject, object msgObject1)
        {
            AsyncHandleThread.pushDBMsg(db_msg(handle, operation, pl, msgObject, msgObject1));
        }

        private void pushLoginMsg(int operation, NetMsgBase msg, IoSession session)
        {
            // Login work always uses PLAYER_HANDLER and a queue separate from the other player
            // requests.
            AsyncLoginHandleThread.pushDBMsg(db_msg(HandlerConstant.PLAYER_HANDLER, operation, null, msg, session));
        }
    }
}
