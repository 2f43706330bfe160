using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.machine;
using com.jalneza.selnero.msg;
using mjProtocolclient.selnero;
using mjProtocolclient.selnero.common;

namespace com.jalneza.selnero.game
{
    /// <summary>
    /// The game logic: seats players at the rooms' tables and runs the hands. People send it
    /// their requests through the message processor and robots call it from the machine thread,
    /// so every change to the rooms and tables is made under one lock.
    /// </summary>
    public class GameLogic : IgameLogic
    {
        private static Logger logger = Logger.getLogger(typeof(GameLogic));

        private Dictionary<int, GameRoom> rooms = new Dictionary<int, GameRoom>();
        private IDBServerPlayerService playerService;
        /// <summary>
        /// Gets the prompts meant for robots (they have no session).
        /// </summary>
        public IMachineService machineService = null;

        public GameLogic(List<GameRoom> roomList, IDBServerPlayerService playerService)
        {
            foreach (GameRoom room in roomList)
            {
                rooms[room.roomID] = room;
            }
            this.playerService = playerService;
        }

        virtual public IDBServerPlayerService getPlayerService()
        {
            return playerService;
        }

        virtual public GameRoom getRoom(int roomID)
        {
            GameRoom room;
            return rooms.TryGetValue(roomID, out room) ? room : null;
        }

        virtual public List<GameRoom> getRooms()
        {
            return new List<GameRoom>(rooms.Values);
        }

        /// <summary>
        /// A message to a person goes to its session; a robot gets only its prompts.
        /// </summary>
        private void send(GameTable gt, Player pl, NetMsgBase msg)
        {
            if (!pl.Robot)
            {
                SystemConfig.gameSocketServer.sendMsg(pl.Session, msg);
            }
            else if (msg is PlayerOperationNotifyMsg && machineService != null)
            {
                machineService.post_msg(gt, pl, (PlayerOperationNotifyMsg)msg);
            }
        }

        private void refuse(Player pl, int code)
        {
            PlayerGameOpertaionAckMsg ack = new PlayerGameOpertaionAckMsg();
            ack.opertaionID = GameConstant.GAME_OPERTAION_TABLE_ADD_NEW_PLAYER;
            ack.result = code;
            send(null, pl, ack);
        }

        private PlayerGameOpertaionAckMsg seat_msg(GameTable gt, Player seated)
        {
            PlayerGameOpertaionAckMsg ack = new PlayerGameOpertaionAckMsg();
            ack.opertaionID = GameConstant.GAME_OPERTAION_TABLE_ADD_NEW_PLAYER;
            ack.tablePos = seated.TablePos;
            ack.playerID = seated.PlayerID;
            ack.playerName = seated.PlayerName;
            ack.playerIndex = seated.PlayerIndex;
            ack.headImg = seated.HeadImg;
            ack.gold = gt.VipTable ? seated.VipTableGold : seated.Gold;
            ack.sex = seated.Sex;
            ack.canFriend = seated.CanFriend;
            ack.ip = seated.ClientIP;
            ack.headImageUrl = seated.HeadImageUrl;
            if (gt.VipTable)
            {
                ack.opValue = gt.VipTableID;
            }
            return ack;
        }

        /// <summary>
        /// pl has just sat at gt: it is shown everyone seated and everyone else is shown it. A
        /// person's seat starts the robots' wait; a full table starts its hand.
        /// </summary>
        private void seated(GameTable gt, Player pl)
        {
            foreach (Player other in gt.getPlayers())
            {
                send(gt, pl, seat_msg(gt, other));
                if (other != pl)
                {
                    send(gt, other, seat_msg(gt, pl));
                }
            }
            if (!pl.Robot && machineService != null)
            {
                machineService.newset_machinetime(pl, gt);
            }
            if (gt.Full)
            {
                start_hand(gt);
            }
        }

        virtual public void enter_room(Player pl, int roomID)
        {
            lock (this)
            {
                GameRoom room = getRoom(roomID);
                if (room == null)
                {
                    refuse(pl, ErrorCodeConstant.FANGKIA_NOT_FOUND);
                    return;
                }
                GameTable gt = room.enterRoom(pl, 0);
                seated(gt, pl);
            }
        }

        /// <summary>
        /// Creates a VIP table in the VIP room msg.roomID with msg.psw, for msg.quanNum hands,
        /// and seats its creator.
        /// </summary>
        virtual public void createVipRoom(CreateVipRoomMsg msg, Player pl)
        {
            lock (this)
            {
                GameRoom room = getRoom(msg.roomID);
                if (room == null || room.roomType != GameConstant.ROOM_TYPE_VIP)
                {
                    refuse(pl, ErrorCodeConstant.FANGKIA_NOT_FOUND);
                    return;
                }
                if (pl.TableID != null && pl.TableID.Length > 0 && find_table(pl.TableID) != null)
                {
                    refuse(pl, ErrorCodeConstant.IS_PLAYING_CAN_NOT_ENTER_ROOM);
                    return;
                }
                pl.clear_game_state();
                GameTable gt = room.createVipTable(msg.psw, pl);
                gt.HandsTotal = msg.quanNum;
                gt.BaseHandsTotal = msg.quanNum;
                seated(gt, pl);
            }
        }

        /// <summary>
        /// The table msg.tableID names: a table id (robots) or a VIP number (people).
        /// </summary>
        private GameTable find_vip_table(string tableID)
        {
            int vipTableID;
            bool byNumber = int.TryParse(tableID, out vipTableID);
            foreach (GameRoom room in rooms.Values)
            {
                GameTable gt = byNumber ? room.getVipTableByVipTableID(vipTableID) : room.getTable(tableID, false);
                if (gt != null && gt.VipTable)
                {
                    return gt;
                }
            }
            return null;
        }

        private GameTable find_table(string tableID)
        {
            foreach (GameRoom room in rooms.Values)
            {
                GameTable gt = room.getTable(tableID, false);
                if (gt != null)
                {
                    return gt;
                }
            }
            return null;
        }

        virtual public void enterVipRoom(EnterVipRoomMsg msg, Player pl)
        {
            lock (this)
            {
                GameTable gt = find_vip_table(msg.tableID);
                if (gt == null)
                {
                    refuse(pl, ErrorCodeConstant.VIP_TABLE_NOT_FOUND);
                }
                else if (gt.VipPswMd5 != msg.psw)
                {
                    refuse(pl, ErrorCodeConstant.WRONG_PASSWORD);
                }
                else if (gt.Full || !gt.couldAddPlayer())
                {
                    refuse(pl, ErrorCodeConstant.VIP_TABLE_IS_FULL);
                }
                else
                {
                    pl.clear_game_state();
                    gt.enterTable(pl);
                    pl.VipTableID = gt.TableID;
                    if (gt.Full)
                    {
                        gt.State = 2;
                        gt.DealerPos = gt.FangZhuTablePos;
                    }
                    seated(gt, pl);
                }
            }
        }

        /// <summary>
        /// A full table starts a hand: seats in order, a new wall, the deal, each person's
        /// GameStartMsg, then the dealer is asked to discard.
        /// </summary>
        private void start_hand(GameTable gt)
        {
            gt.re_position();
            gt.clearGameState();
            gt.washCards();
            gt.sendCards();
            gt.State = 4;
            gt.set_all_player_state(2);
            foreach (Player pl in gt.getPlayers())
            {
                GameStartMsg start = new GameStartMsg();
                start.myTablePos = pl.TablePos;
                start.myCards = new List<sbyte>(pl.getCardsInHand());
                start.dealerPos = gt.DealerPos;
                start.quanNum = gt.QuanNum;
                start.setup_gold(gt.getPlayers(), gt.VipTable);
                send(gt, pl, start);
            }
            PlayerOperationNotifyMsg notify = new PlayerOperationNotifyMsg();
            notify.operation = GameConstant.MAHJONG_OPERTAION_CHU;
            send(gt, gt.CurrentOperationPlayer, notify);
        }

        virtual public void playerOperation(PlayerTableOperationMsg tablemsg, Player pl)
        {
            logger.error("playerOperation not supported yet, op=" + tablemsg.operation);
        }
    }
}
