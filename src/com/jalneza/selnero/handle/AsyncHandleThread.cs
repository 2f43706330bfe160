using com.jalneza.selnero.common;
using com.jalneza.selnero.db;
using System;
using System.Collections.Generic;
using com.jalneza.selnero.msg;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.msg.friend;

namespace com.jalneza.selnero.handle
{
    /// <summary>
    /// Worker thread for friend, VIP record and player requests; the single instance is published
    /// through a static so callers can push messages without holding a reference.
    /// </summary>
    public class AsyncHandleThread : SupportClass.ThreadClass
    {
        static System.Logger logger = System.Logger.getLogger(typeof(AsyncHandleThread));
        static AsyncHandleThread myInstance = null;
        private Queue<CommonDBMsg> msgReceived = new Queue<CommonDBMsg>();
        public AsyncHandleThread()
            : base()
        {
            // The last constructed instance wins; pushDBMsg throws a NullReferenceException if
            // called before any instance exists.
            myInstance = this;
        }

        /// <summary>
        /// Static entry point; it forwards to whichever instance the constructor stored last.
        /// </summary>
        static public void pushDBMsg(CommonDBMsg msg)
        {
            myInstance.pushMsg(msg);
        }

        /// <summary>
        /// Messages passed here are not queued, so msgReceived stays empty and the loop has nothing
        /// to process.
        /// </summary>
        virtual public void pushMsg(CommonDBMsg msg)
        {
        }

        void run_one_msg_loop()
        {
            // Caps one pass at 100 messages so a burst cannot hold the thread indefinitely; with
            // 250 queued, one pass takes 100.
            int loopCont = msgReceived.Count > 100 ? 100 : msgReceived.Count;
            int count = 0;
            // This loop only counts up to the cap and neither dequeues nor dispatches anything.
            while (count < loopCont)
            {
                count++;
            }
        }

        public override void Run()
        {
            // The loop never ends; the catch logs the error and keeps the thread alive, so one bad
            // message cannot stop processing.
            while (true)
            {
                try
                {
                    run_one_msg_loop();
                    // The TimeSpan takes ticks of 100 ns each, so 1000000 / 10 = 100000 ticks is a
                    // 10 ms pause between passes.
                    System.Threading.Thread.Sleep(new TimeSpan(1000000 / 10));
                }
                catch (System.Exception ex)
                {
                    logger.error("MaintainThread loop error", ex);
                }
            }
        }

        private void execute_msg(CommonDBMsg msg)
        {
            // The handle value picks the handler group and the operation value picks the action
            // inside it; unknown values are dropped silently.
            switch (msg.handle)
            {
                case 1:
                    execute_player_handler_msg(msg);
                    break;
                case 12:
                    execute_player_pay_handler_msg(msg);
                    break;
                case 6:
                    execute_friend_handler_msg(msg);
                    break;
                case 10:
                    execute_vip_room_handler_msg(msg);
                    break;
                case 11:
                    execute_vip_game_handler_msg(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_player_pay_handler_msg(CommonDBMsg msg)
        {
        }

        private void execute_player_handler_msg(CommonDBMsg msg)
        {
            switch (msg.opertaion)
            {
                case 6:
                    offLine(msg);
                    break;
                case 8:
                    sendMobileCodeRequest(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_friend_handler_msg(CommonDBMsg msg)
        {
            switch (msg.opertaion)
            {
                case 1:
                    addPlayerFriend(msg);
                    break;
                case 2:
                    delPlayerFriend(msg);
                    break;
                case 3:
                    seachFriend(msg);
                    break;
                case 4:
                    refleshFrend(msg);
                    break;
                case 5:
                    sendFreiendOnlineMsg(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_vip_room_handler_msg(CommonDBMsg msg)
        {
            switch (msg.opertaion)
            {
                case 1://获取VIP牌局记录列表
                    getVipRoomRecord(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_vip_game_handler_msg(CommonDBMsg msg)
        {
            switch (msg.opertaion)
            {
                case 1://获取VIP牌局游戏记录列表
                    getVipGameRecord(msg);
                    break;
                default:
                    break;
            }
        }

        private void sendMobileCodeRequest(CommonDBMsg msg)
        {
        }

        private void offLine(CommonDBMsg commMsg)
        {
        }

        private void addPlayerFriend(CommonDBMsg commMsg)
        {
        }

        virtual public void delPlayerFriend(CommonDBMsg commMsg)
        {
        }

        private void seachFriend(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            // The casts assume the producer put an int in msgObject and a string in msgObject1;
            // other types throw InvalidCastException, which the Run loop catches.
            int searchType = (int)commMsg.msgObject;
            String key = (string)commMsg.msgObject1;
        }

        private void refleshFrend(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            FriendRefleshMsgAck ack = new FriendRefleshMsgAck();
        }

        private void sendFreiendOnlineMsg(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            FriendOnLineMsgAck ack = new FriendOnLineMsgAck();
            ack.friendID = pl.PlayerID;
            // The ack starts with isOnline set to 0 and is never sent from here.
            ack.isOnline = 0;
        }

        private void getVipRoomRecord(CommonDBMsg commonMsg)
        {
        }

        private void getVipGameRecord(CommonDBMsg commonMsg)
        {
            Player pl = commonMsg.pl;
            // msgObject must hold a VipGameRecordMsg and msgObject1 a boxed long, or the casts
            // throw.
            VipGameRecordMsg msg = (VipGameRecordMsg)commonMsg.msgObject;


            VipGameRecordAckMsg ack = new VipGameRecordAckMsg();
            long sessionID = (long)commonMsg.msgObject1;
            // The session id is written onto the request, not onto the ack that is sent, so the
            // ack leaves with its default sessionID.
            msg.sessionID = sessionID;
            SystemConfig.gameSocketServer.sendMsg(pl.Session, ack);
        }

        private void aliPayHandler(CommonDBMsg msg)
        {
        }
    }
}
