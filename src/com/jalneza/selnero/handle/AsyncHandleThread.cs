/*
 * Runs the server's general asynchronous work on one worker thread. Other threads call the static
 * pushDBMsg, which hands a CommonDBMsg to the last constructed instance's queue; Run then drains
 * up to 100 messages per pass and sleeps 10 ms. Each message is routed first by handle, then by
 * operation, to player, friend and VIP-record handlers, and unknown handles or operations are
 * dropped silently. Handlers take the player from msg.pl, the request from msgObject and a session
 * or session ID from msgObject1, load and save players through playerService, and answer through
 * SystemConfig.gameSocketServer. Going offline passes its database write on to
 * AsyncOfflineHandleThread.
 */
using com.jalneza.selnero.common;
using com.jalneza.selnero.db;
using System;
using System.Collections.Generic;
using com.jalneza.selnero.msg;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.msg.friend;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.base_Renamed.constant;
using com.jalneza.selnero.constant;
using com.jalneza.selnero.domain;
using mjProtocolclient.selnero;

namespace com.jalneza.selnero.handle
{
    public class AsyncHandleThread : SupportClass.ThreadClass
    {
        static System.Logger logger = System.Logger.getLogger(typeof(AsyncHandleThread));
        /// <summary>
        /// Set by the constructor and used by the static pushDBMsg. Pushing before any instance
        /// exists throws NullReferenceException, and a second instance takes over all pushes.
        /// </summary>
        static AsyncHandleThread myInstance = null;
        /// <summary>
        /// Shared between producer threads and the Run thread; every Enqueue and Dequeue here is
        /// done under this object's lock.
        /// </summary>
        private Queue<CommonDBMsg> msgReceived = new Queue<CommonDBMsg>();
        private IDBServerPlayerService playerService;
        public AsyncHandleThread()
            : base()
        {
            myInstance = this;
            // Looked up once here; every handler uses this same instance.
            playerService = (IDBServerPlayerService)SpringService.getBean("playerService");
        }

        static public void pushDBMsg(CommonDBMsg msg)
        {
            myInstance.pushMsg(msg);
        }

        /// <summary>
        /// Network threads enqueue while Run dequeues, so both hold the queue's lock.
        /// </summary>
        virtual public void pushMsg(CommonDBMsg msg)
        {
            lock (msgReceived)
            {
                msgReceived.Enqueue(msg);
            }
        }

        void run_one_msg_loop()
        {
            // The batch size is fixed before dequeuing and capped at 100, so messages pushed
            // meanwhile wait for the next pass. The count is read without the lock because this
            // loop is the only consumer, so the queue can only have grown and Dequeue will not
            // find it empty.
            int loopCount = msgReceived.Count > 100 ? 100 : msgReceived.Count;
            int count = 0;
            while (count < loopCount)
            {
                count++;
                CommonDBMsg msg;
                lock (msgReceived)
                {
                    msg = msgReceived.Dequeue();
                }
                // The handler runs outside the lock, so producers are not blocked during database
                // or network work. An exception here ends the pass, and the dequeued message is
                // not retried.
                execute_msg(msg);
            }
        }

        public override void Run()
        {
            while (true)
            {
                // An exception from a pass is logged and the loop starts again at once, skipping
                // that pass's sleep; the thread never leaves this loop.
                try
                {
                    run_one_msg_loop();
                    // A 10 ms pause between passes.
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
            // A handle with no case falls to default, and the message is dropped without a reply.
            switch (msg.handle)
            {
                case HandlerConstant.PLAYER_HANDLER:
                    execute_player_handler_msg(msg);
                    break;
                case HandlerConstant.PLAYER_PAY_HANDLER:
                    execute_player_pay_handler_msg(msg);
                    break;
                case HandlerConstant.PLAYER_FRIEND_HANDLER:
                    execute_friend_handler_msg(msg);
                    break;
                case HandlerConstant.VIP_ROOM_RECORD_HANDLER:
                    execute_vip_room_handler_msg(msg);
                    break;
                case HandlerConstant.VIP_GAME_RECORD_HANDLER:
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
            switch (msg.operation)
            {
                case HandlerConstant.PLAYER_HANDLER_LINK_BROKEN:
                    offLine(msg);
                    break;
                case HandlerConstant.REQUEST_MOBILE_CODE:
                    sendMobileCodeRequest(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_friend_handler_msg(CommonDBMsg msg)
        {
            switch (msg.operation)
            {
                case HandlerConstant.PLAYER_FRIEND_HANDLER_ADDFRIEND:
                    addPlayerFriend(msg);
                    break;
                case HandlerConstant.PLAYER_FRIEND_HANDLER_DELFRIEND:
                    delPlayerFriend(msg);
                    break;
                case HandlerConstant.PLAYER_FRIEND_HANDLER_SEARCHFRIEND:
                    searchFriend(msg);
                    break;
                case HandlerConstant.PLAYER_FRIEND_HANDLER_REFLESHFRIEND:
                    refreshFriend(msg);
                    break;
                case HandlerConstant.PLAYER_FRIEND_HANDLER_NOTICE_ONLINE:
                    sendFriendOnlineMsg(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_vip_room_handler_msg(CommonDBMsg msg)
        {
            switch (msg.operation)
            {
                case HandlerConstant.VIP_ROOM_RECORD_HANDLER_GET://获取VIP牌局记录列表
                    getVipRoomRecord(msg);
                    break;
                default:
                    break;
            }
        }

        private void execute_vip_game_handler_msg(CommonDBMsg msg)
        {
            switch (msg.operation)
            {
                case HandlerConstant.VIP_GAME_RECORD_HANDLER_GET://获取VIP牌局游戏记录列表
                    getVipGameRecord(msg);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends a six-digit code to MobileCodeMsg.phoneNO (msgObject) and answers the session
        /// (msgObject1): 0 sent, 3 not a mobile number, 6 no operation chosen.
        /// </summary>
        private void sendMobileCodeRequest(CommonDBMsg msg)
        {
            // msgObject must be a MobileCodeMsg and msgObject1 an IoSession; any other type throws
            // InvalidCastException, which Run logs.
            MobileCodeMsg codeMsg = (MobileCodeMsg)msg.msgObject;
            MobileCodeMsgAck ack = new MobileCodeMsgAck();
            ack.sessionID = codeMsg.sessionID;
            ack.operation = codeMsg.operation;
            ack.resultStr = "";
            // The pattern accepts exactly 11 digits beginning with 1. "12345678901" passes, while
            // a 10-digit number or one with a leading + gets result 3. The number is checked
            // before the operation, so a bad number with a bad operation still answers 3.
            if (codeMsg.phoneNO == null || !System.Text.RegularExpressions.Regex.IsMatch(codeMsg.phoneNO, "^1[0-9]{10}$"))
            {
                ack.result = 3;
            }
            else if (codeMsg.operation != GameConstant.GET_CODE_COMPLETE_PHONE_NUMBER && codeMsg.operation != GameConstant.GET_CODE_FIND_PASS_WORD)
            {
                ack.result = 6;
            }
            else
            {
                // GetInt32's upper bound is exclusive, so the code lies from 100000 to 999999 and
                // always has six digits.
                string code = System.Security.Cryptography.RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
                SmsGateway.send(codeMsg.phoneNO, "Your verification code is " + code);
                ack.result = 0;
                // time is set only on a successful result.
                ack.time = 60;
            }
            // The reply goes to the request's own session rather than pl.Session, so it does not
            // depend on msg.pl.
            SystemConfig.gameSocketServer.sendMsg((System.IoSession)msg.msgObject1, ack);
        }

        /// <summary>
        /// The player's session (msgObject1) closed: unless the player has logged in again on
        /// another session, it goes offline, its friends are told, and the offline time is
        /// written by the offline thread.
        /// </summary>
        private void offLine(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            // This is a reference comparison. If the player has since bound a newer session,
            // closing the old one leaves the player online. A null player has nothing to update.
            if (pl == null || pl.Session != commMsg.msgObject1)
            {
                return;
            }
            pl.Online = false;
            // The session map entry is removed before friends are told. The offline-time save is
            // queued last on the offline thread, which keeps that database write out of this
            // queue.
            SystemConfig.gameSocketServer.removePlayerSession(pl.PlayerID);
            notice_friends(pl, 0);
            CommonDBMsg job = new CommonDBMsg();
            job.handle = DBConstant.PLAYER_DAO;
            job.operation = DBConstant.PLAYER_DAO_updateOfflineTime;
            job.pl = pl;
            AsyncOfflineHandleThread.pushDBMsg(job);
        }

        private static FriendPlayer to_friend_player(Player friend)
        {
            // A snapshot of friend: IsOnline is fixed at the moment of copying, and applyResult
            // marks the pair as friends on both sides.
            FriendPlayer fp = new FriendPlayer();
            fp.PlayerID = friend.PlayerID;
            fp.PlayerName = friend.PlayerName;
            fp.HeadImg = friend.HeadImg;
            fp.Gold = friend.Gold;
            fp.Sex = friend.Sex;
            fp.PalyerIndex = friend.PlayerIndex;
            fp.IsOnline = friend.Online ? 1 : 0;
            fp.canFriend = friend.CanFriend;
            fp.applyResult = GameConstant.FRIEND_BOTH_IS_FRIEND;
            return fp;
        }

        private static List<FriendPlayer> friends_of(Player pl)
        {
            // Created on first use so callers can Add and RemoveAll without a null check; this
            // changes pl even when nothing is saved afterwards.
            if (pl.playerFriends == null)
            {
                pl.playerFriends = new PlayerFriends();
            }
            return pl.playerFriends.friends;
        }

        /// <summary>
        /// The player whose index is the text, or null.
        /// </summary>
        private Player player_by_index_str(string indexStr)
        {
            int index;
            // Text that is not an int, such as "12a" or null, gives null without calling the
            // service.
            return int.TryParse(indexStr, out index) ? playerService.getPlayerByIndex(index) : null;
        }

        /// <summary>
        /// Makes the player whose index is in msgObject1 a friend of commMsg.pl, both ways. The
        /// target must exist (else USER_NOT_FOUND) and allow friends (else CMD_EXE_FAILED).
        /// </summary>
        private void addPlayerFriend(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            Player target = player_by_index_str((string)commMsg.msgObject1);
            AddFriendMsgAck ack = new AddFriendMsgAck();
            // Checks run in order: a missing target first, then a target that refuses friends or
            // is the requester. Adding yourself answers CMD_EXE_FAILED.
            if (target == null)
            {
                ack.result = ErrorCodeConstant.USER_NOT_FOUND;
            }
            else if (target.CanFriend != 1 || target.PlayerID == pl.PlayerID)
            {
                ack.result = ErrorCodeConstant.CMD_EXE_FAILED;
            }
            else
            {
                // Only pl's list is checked for the target. If they are already friends, nothing
                // is added or saved, yet the answer is still CMD_EXE_OK and carries the friend's
                // data.
                if (friends_of(pl).Find(f => f.PlayerID == target.PlayerID) == null)
                {
                    friends_of(pl).Add(to_friend_player(target));
                    friends_of(target).Add(to_friend_player(pl));
                    // Both players are saved because both lists changed.
                    playerService.savePlayer(pl);
                    playerService.savePlayer(target);
                }
                ack.result = ErrorCodeConstant.CMD_EXE_OK;
                ack.friend = to_friend_player(target);
            }
            // Only the requester is answered; the target is sent no message here.
            SystemConfig.gameSocketServer.sendMsg(pl.Session, ack);
        }

        /// <summary>
        /// Ends the friendship with the player whose index is in msgObject1, both ways.
        /// </summary>
        virtual public void delPlayerFriend(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            Player target = player_by_index_str((string)commMsg.msgObject1);
            FriendOprateMsgACK ack = new FriendOprateMsgACK();
            ack.opertaionID = GameConstant.GAME_OPERTAION_DELFRIEND;
            // optStr carries the raw index text back, so the answer names the index the client
            // sent.
            ack.optStr = (string)commMsg.msgObject1;
            // RemoveAll returns how many entries it removed. A result of 0 means the target exists
            // but was not a friend, which also answers USER_NOT_FOUND. When target is null, the ||
            // short-circuits and pl's list is untouched.
            if (target == null || friends_of(pl).RemoveAll(f => f.PlayerID == target.PlayerID) == 0)
            {
                ack.result = ErrorCodeConstant.USER_NOT_FOUND;
            }
            else
            {
                // The reverse entry is removed only after pl's side succeeded.
                friends_of(target).RemoveAll(f => f.PlayerID == pl.PlayerID);
                playerService.savePlayer(pl);
                playerService.savePlayer(target);
                ack.result = ErrorCodeConstant.CMD_EXE_OK;
            }
            SystemConfig.gameSocketServer.sendMsg(pl.Session, ack);
        }

        /// <summary>
        /// Searches by index (GAME_OPERTAION_SEARCHFRIENDBYINDEX) or by name: result 1 found, 2
        /// already your friend, 3 no such player.
        /// </summary>
        private void searchFriend(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            // msgObject must hold a boxed int and msgObject1 the search text.
            int searchType = (int)commMsg.msgObject;
            String key = (string)commMsg.msgObject1;
            List<Player> found = new List<Player>();
            if (searchType == GameConstant.GAME_OPERTAION_SEARCHFRIENDBYINDEX)
            {
                Player byIndex = player_by_index_str(key);
                if (byIndex != null)
                    found.Add(byIndex);
            }
            else
            {
                found = playerService.getPlayersByName(key);
            }
            // The searcher never appears in its own results.
            found.RemoveAll(f => f.PlayerID == pl.PlayerID);
            SearchFriendMsgAck ack = new SearchFriendMsgAck();
            if (found.Count == 0)
            {
                ack.result = 3;
            }
            else
            {
                // Result 2 needs every remaining match to be a friend already. For matches A (a
                // friend) and B (not), the result is 1 and both are listed.
                ack.result = found.TrueForAll(f => friends_of(pl).Exists(fp => fp.PlayerID == f.PlayerID)) ? 2 : 1;
                foreach (Player f in found)
                    ack.friends.Add(to_friend_player(f));
            }
            SystemConfig.gameSocketServer.sendMsg(pl.Session, ack);
        }

        private void refreshFriend(CommonDBMsg commMsg)
        {
            Player pl = commMsg.pl;
            FriendRefleshMsgAck ack = new FriendRefleshMsgAck();
            foreach (FriendPlayer fp in friends_of(pl))
            {
                Player friend = playerService.getPlayerByID(fp.PlayerID);
                // IsOnline is updated on the stored entries themselves, and those same objects are
                // sent. A friend the service cannot load shows as offline.
                fp.IsOnline = friend != null && friend.Online ? 1 : 0;
                ack.friends.Add(fp);
            }
            SystemConfig.gameSocketServer.sendMsg(pl.Session, ack);
        }

        private void sendFriendOnlineMsg(CommonDBMsg commMsg)
        {
            notice_friends(commMsg.pl, 1);
        }

        /// <summary>
        /// Tells each online friend of pl that pl is online (1) or offline (0).
        /// </summary>
        private void notice_friends(Player pl, int isOnline)
        {
            FriendOnLineMsgAck ack = new FriendOnLineMsgAck();
            ack.friendID = pl.PlayerID;
            ack.isOnline = isOnline;
            foreach (FriendPlayer fp in friends_of(pl))
            {
                Player friend = playerService.getPlayerByID(fp.PlayerID);
                // Friends who are offline or cannot be loaded are skipped; nothing is queued for
                // them.
                if (friend != null && friend.Online)
                {
                    SystemConfig.gameSocketServer.sendMsg(friend.Session, ack);
                }
            }
        }

        /// <summary>
        /// Answers a VipRoomRecordMsg (msgObject, its sessionID in msgObject1) with the VIP tables
        /// the player played to their end.
        /// </summary>
        private void getVipRoomRecord(CommonDBMsg commonMsg)
        {
            Player pl = commonMsg.pl;
            VipRoomRecordAckMsg ack = new VipRoomRecordAckMsg();
            // Here msgObject1 must be a boxed long, unlike the handlers that carry an IoSession
            // there; any other type throws InvalidCastException.
            ack.sessionID = (long)commonMsg.msgObject1;
            // Room records are looked up by the requesting player's ID.
            ack.records = playerService.getVipRoomRecords(pl.PlayerID);
            SystemConfig.gameSocketServer.sendMsg(pl.Session, ack);
        }

        private void getVipGameRecord(CommonDBMsg commonMsg)
        {
            Player pl = commonMsg.pl;
            VipGameRecordMsg msg = (VipGameRecordMsg)commonMsg.msgObject;


            VipGameRecordAckMsg ack = new VipGameRecordAckMsg();
            ack.sessionID = (long)commonMsg.msgObject1;
            // Game records are looked up by the room ID from the request, not by player.
            ack.records = playerService.getVipGameRecords(msg.roomID);
            SystemConfig.gameSocketServer.sendMsg(pl.Session, ack);
        }

        private void aliPayHandler(CommonDBMsg msg)
        {
        }
    }
}
