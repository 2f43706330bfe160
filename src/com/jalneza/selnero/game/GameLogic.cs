using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.common;
using com.jalneza.selnero.constant;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.machine;
using com.jalneza.selnero.msg;
using mjProtocolclient.selnero;
using mjProtocolclient.selnero.common;
using mjProtocolclient.selnero.update;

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
        /// <summary>
        /// The table create_machine is filling: the robots it makes for an ordinary room sit
        /// there rather than at the room's open table.
        /// </summary>
        private GameTable fillingTable = null;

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
            // A table refilled between hands waits for its people to continue.
            if (gt.Full && (gt.State != GameConstant.GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE || gt.ReadyPlayerNum == gt.MaxPlayer))
            {
                start_hand(gt);
            }
        }

        /// <summary>
        /// Hands each table where people have waited longer than para 1014 (seconds) without
        /// filling it to the robot service; the wait starts again when seats stay empty.
        /// </summary>
        virtual public void fill_tables_with_robots()
        {
            lock (this)
            {
                if (machineService == null)
                    return;
                SystemConfigPara wait = ((ISystemConfigService)SpringService.getBean("sysConfigService")).getPara(GameConfigConstant.CONF_ROTBOT_TIME_ENTER);
                long now = DateService.CurrentUtilDate.Ticks;
                foreach (GameRoom room in rooms.Values)
                {
                    foreach (GameTable gt in new List<GameTable>(room.getPlayingTablesMap().Values))
                    {
                        if (gt.Full || gt.PlayerNum == 0 || gt.AllRobot || gt.State == GameConstant.GAME_TABLE_STATE_PLAYING || gt.NewWaitOtherPlayerTime <= 0)
                            continue;
                        if (now - gt.NewWaitOtherPlayerTime <= (wait == null ? 0 : wait.ValueInt) * TimeSpan.TicksPerSecond)
                            continue;
                        fillingTable = gt;
                        try
                        {
                            machineService.create_machine(room, gt);
                        }
                        finally
                        {
                            fillingTable = null;
                        }
                        if (!gt.Full)
                            machineService.reset_machinetime_current(gt);
                    }
                }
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
                GameTable gt;
                if (pl.Robot && fillingTable != null && fillingTable.RoomID == roomID)
                {
                    gt = fillingTable;
                    pl.clear_game_state();
                    gt.enterTable(pl);
                }
                else
                {
                    gt = room.enterRoom(pl, 0);
                }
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
                        gt.State = GameConstant.GAME_TABLE_STATE_READY_GO;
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
            if (gt.HandNum == 1)
            {
                gt.GameStartTime = DateTime.Now;
            }
            gt.sendCards();
            gt.State = GameConstant.GAME_TABLE_STATE_PLAYING;
            gt.set_all_player_state(GameConstant.PALYER_GAME_STATE_IN_TABLE_PLAYING);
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
            Player dealer = gt.CurrentOperationPlayer;
            List<sbyte> hand = dealer.getCardsInHand();
            ask_to_discard(gt, dealer, (byte)hand[hand.Count - 1]);
        }

        /// <summary>
        /// True when the tiles are four sets (or fewer, with melds laid down) and a pair: for the
        /// smallest tile left, three of a kind or a run must take it.
        /// </summary>
        public static bool is_hu(List<sbyte> hand, byte extra)
        {
            List<byte> tiles = new List<byte>();
            foreach (sbyte c in hand)
                tiles.Add((byte)c);
            if (extra != 0)
                tiles.Add(extra);
            tiles.Sort();
            if (tiles.Count % 3 != 2)
                return false;
            TingCheckResult tcr = new TingCheckResult();
            for (int i = 0; i < tiles.Count; i++)
            {
                byte pair = tiles[i];
                if ((i > 0 && tiles[i - 1] == pair) || i + 1 >= tiles.Count || tiles[i + 1] != pair)
                    continue;
                tcr.clear_all();
                tcr.uncheckedCards.AddRange(tiles);
                tcr.remove(pair);
                tcr.remove(pair);
                tcr.addDuizi(pair);
                if (take_sets(tcr))
                    return true;
            }
            return false;
        }

        private static bool take_sets(TingCheckResult tcr)
        {
            while (tcr.uncheckedCards.Count > 0)
            {
                byte b = tcr.uncheckedCards[0];
                if (tcr.uncheckedCards.Count >= 3 && tcr.uncheckedCards[1] == b && tcr.uncheckedCards[2] == b)
                {
                    tcr.remove(b);
                    tcr.remove(b);
                    tcr.remove(b);
                    tcr.keziNum++;
                }
                else if ((b & 0x0F) <= 7 && tcr.hasCards(b, (byte)(b + 1), (byte)(b + 2)))
                {
                    tcr.remove(b);
                    tcr.remove((byte)(b + 1));
                    tcr.remove((byte)(b + 2));
                    tcr.shunZiNum++;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The chi choices for card, one byte each at fixed places (card-2, card-1, card+1,
        /// card+2; 0 where the hand lacks the tile), or 0 when no two neighbours make a run.
        /// </summary>
        public static int chi_choices(List<sbyte> hand, byte card)
        {
            int face = card & 0x0F;
            TingCheckResult tcr = new TingCheckResult();
            foreach (sbyte c in hand)
                tcr.uncheckedCards.Add((byte)c);
            int[] offsets = { -2, -1, 1, 2 };
            int value = 0;
            for (int i = 0; i < 4; i++)
            {
                int f = face + offsets[i];
                byte b = (byte)(card + offsets[i]);
                if (f >= 1 && f <= 9 && tcr.foundCard(b))
                    value |= b << (8 * i);
            }
            bool run = tcr.hasCards((byte)(card - 2), (byte)(card - 1), 0) && face >= 3
                || tcr.hasCards((byte)(card - 1), (byte)(card + 1), 0) && face >= 2 && face <= 8
                || tcr.hasCards((byte)(card + 1), (byte)(card + 2), 0) && face <= 7;
            return run ? value : 0;
        }

        /// <summary>
        /// pl's turn: it is asked to discard, and to win or make a kong when it can. target_card
        /// is the tile it drew, peng_card_value the kong tile.
        /// </summary>
        private void ask_to_discard(GameTable gt, Player pl, byte drawn)
        {
            gt.clearCurrentWaitingOperationPlayer();
            gt.CurrentOpertaionPlayerIndex = gt.getPlayers().IndexOf(pl);
            PlayerOperationNotifyMsg notify = new PlayerOperationNotifyMsg();
            notify.operation = GameConstant.MAHJONG_OPERTAION_CHU;
            notify.target_card = drawn;
            if (drawn != 0 && is_hu(pl.getCardsInHand(), 0))
            {
                notify.operation |= GameConstant.MAHJONG_OPERTAION_HU;
            }
            // A tile held four times, or once beside its peng.
            byte kong = (byte)pl.has4Cards(0);
            if (kong != 0 && gt.CardLeftNum > 0)
            {
                notify.operation |= pl.hasPeng(kong) ? GameConstant.MAHJONG_OPERTAION_BU_GANG : GameConstant.MAHJONG_OPERTAION_AN_GANG;
                notify.peng_card_value = kong;
            }
            send(gt, pl, notify);
        }

        /// <summary>
        /// Every person at the table sees an operation that was carried out.
        /// </summary>
        private void broadcast(GameTable gt, Player pl, int operation, int card)
        {
            PlayerTableOperationMsg done = new PlayerTableOperationMsg();
            done.operation = operation;
            done.card_value = card;
            done.player_table_pos = pl.TablePos;
            foreach (Player other in gt.getPlayers())
            {
                send(gt, other, done);
            }
        }

        private void refused(Player pl, PlayerTableOperationMsg msg)
        {
            logger.info("operation refused, player=" + pl.PlayerIndex + ",op=" + msg.operation + ",card=" + msg.card_value);
        }

        /// <summary>
        /// Applies a table operation of pl. Only the player asked may act, with one of the
        /// operations it was asked for, on tiles it holds; anything else is refused and changes
        /// nothing.
        /// </summary>
        virtual public void playerOperation(PlayerTableOperationMsg tablemsg, Player pl)
        {
            lock (this)
            {
                GameTable gt = pl.TableID == null ? null : find_table(pl.TableID);
                if (gt == null || !gt.getPlayers().Contains(pl))
                {
                    refused(pl, tablemsg);
                }
                else if (tablemsg.operation == GameConstant.MAHJONG_OPERTAION_GAME_OVER_CONTINUE)
                {
                    continue_game(gt, pl, tablemsg);
                }
                else if (gt.State != GameConstant.GAME_TABLE_STATE_PLAYING)
                {
                    refused(pl, tablemsg);
                }
                else if (gt.WaitingPlayerOperate != null)
                {
                    if (gt.WaitingPlayerOperate.playerTableIndex != pl.TablePos || !claim(gt, pl, gt.WaitingPlayerOperate, tablemsg))
                        refused(pl, tablemsg);
                }
                else if (gt.CurrentOperationPlayer != pl || !own_turn(gt, pl, tablemsg))
                {
                    refused(pl, tablemsg);
                }
            }
        }

        private const int ANY_GANG = GameConstant.MAHJONG_OPERTAION_AN_GANG | GameConstant.MAHJONG_OPERTAION_MING_GANG | GameConstant.MAHJONG_OPERTAION_BU_GANG;

        /// <summary>
        /// pl acts on its own turn: a discard, a win on its own draw, a kong (four in hand or one
        /// added to a peng), or a cancel of the win or kong it was offered.
        /// </summary>
        private bool own_turn(GameTable gt, Player pl, PlayerTableOperationMsg msg)
        {
            byte card = (byte)msg.card_value;
            List<sbyte> hand = pl.getCardsInHand();
            if (msg.operation == GameConstant.MAHJONG_OPERTAION_CHU)
            {
                if (pl.removeCardInHand(card) == 0)
                    return false;
                sbyte discard = (sbyte)card;
                pl.addCardBefore(ref discard);
                gt.CurrentCard = discard;
                gt.ChuPlayer = pl;
                broadcast(gt, pl, msg.operation, card);
                after_discard(gt, pl, card);
            }
            else if (msg.operation == GameConstant.MAHJONG_OPERTAION_HU)
            {
                if (!is_hu(hand, 0))
                    return false;
                pl.playerHu(hand[hand.Count - 1], null, 0);
                settle(gt, pl, null);
            }
            else if ((msg.operation & ANY_GANG) != 0 && (msg.operation & ~ANY_GANG) == 0)
            {
                if (pl.getXCardNumInHand(card) == 4)
                {
                    for (int i = 0; i < 4; i++)
                        pl.removeCardInHand(card);
                    pl.addCardDown(card, card, card, CardDown.SHUN_GANG);
                }
                else if (pl.getXCardNumInHand(card) == 1 && pl.hasPeng((sbyte)card))
                {
                    pl.removeCardInHand(card);
                    pl.bu_gang(card);
                }
                else
                {
                    return false;
                }
                broadcast(gt, pl, msg.operation, card);
                draw_after_kong(gt, pl);
            }
            else if (msg.operation == GameConstant.MAHJONG_OPERTAION_CANCEL)
            {
                PlayerOperationNotifyMsg notify = new PlayerOperationNotifyMsg();
                notify.operation = GameConstant.MAHJONG_OPERTAION_CHU;
                send(gt, pl, notify);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A kong takes its replacement from the back of the wall; with none left the hand is
        /// drawn.
        /// </summary>
        private void draw_after_kong(GameTable gt, Player pl)
        {
            byte b = gt.popLastCard();
            if (b == 0)
            {
                settle(gt, null, null);
                return;
            }
            pl.addCardInHand(b);
            ask_to_discard(gt, pl, b);
        }

        private static int claim_rank(int bits)
        {
            if ((bits & GameConstant.MAHJONG_OPERTAION_HU) != 0)
                return 0;
            if ((bits & GameConstant.MAHJONG_OPERTAION_MING_GANG) != 0)
                return 1;
            if ((bits & GameConstant.MAHJONG_OPERTAION_PENG) != 0)
                return 2;
            return 3;
        }

        private Dictionary<string, List<MahjongCheckResult>> pendingClaims = new Dictionary<string, List<MahjongCheckResult>>();

        /// <summary>
        /// The claims the others can make on a discard, first the win, then the kong, the peng and
        /// the next player's chi; each is asked in turn until one is taken.
        /// </summary>
        public List<MahjongCheckResult> find_claims(GameTable gt, Player chuPl, byte card)
        {
            List<MahjongCheckResult> claims = new List<MahjongCheckResult>();
            List<Player> players = gt.getPlayers();
            int from = players.IndexOf(chuPl);
            for (int k = 1; k < players.Count; k++)
            {
                Player other = players[(from + k) % players.Count];
                List<sbyte> hand = other.getCardsInHand();
                MahjongCheckResult r = new MahjongCheckResult();
                int n = other.getXCardNumInHand(card);
                if (is_hu(hand, card))
                    r.operation |= GameConstant.MAHJONG_OPERTAION_HU;
                if (n == 3 && gt.CardLeftNum > 0)
                    r.operation |= GameConstant.MAHJONG_OPERTAION_MING_GANG;
                if (n >= 2)
                    r.operation |= GameConstant.MAHJONG_OPERTAION_PENG;
                if (k == 1)
                {
                    r.chi_card_value = chi_choices(hand, card);
                    if (r.chi_card_value != 0)
                        r.operation |= GameConstant.MAHJONG_OPERTAION_CHI;
                }
                if (r.operation == 0)
                    continue;
                r.playerTableIndex = other.TablePos;
                r.targetCard = card;
                r.chuPlayer = chuPl;
                if (n >= 2)
                    r.peng_card_value = card;
                claims.Add(r);
            }
            List<MahjongCheckResult> ordered = new List<MahjongCheckResult>();
            for (int rank = 0; rank <= 3; rank++)
                ordered.AddRange(claims.FindAll(r => claim_rank(r.operation) == rank));
            return ordered;
        }

        private void after_discard(GameTable gt, Player chuPl, byte card)
        {
            pendingClaims[gt.TableID] = find_claims(gt, chuPl, card);
            ask_next_claim(gt);
        }

        /// <summary>
        /// Asks the next claimant, or, when none is left, passes the turn: the player after the
        /// discarder draws (the hand is drawn when the wall is done).
        /// </summary>
        private void ask_next_claim(GameTable gt)
        {
            List<MahjongCheckResult> claims;
            if (pendingClaims.TryGetValue(gt.TableID, out claims) && claims.Count > 0)
            {
                MahjongCheckResult r = claims[0];
                claims.RemoveAt(0);
                gt.addWaitingPlayerOp(r);
                PlayerOperationNotifyMsg notify = new PlayerOperationNotifyMsg();
                notify.operation = r.operation;
                notify.target_card = r.targetCard;
                notify.chi_card_value = r.chi_card_value;
                notify.peng_card_value = r.peng_card_value;
                send(gt, gt.getPlayerAtIndex(r.playerTableIndex), notify);
                return;
            }
            gt.clearCurrentWaitingOperationPlayer();
            gt.CurrentOpertaionPlayerIndex = gt.getPlayers().IndexOf(gt.ChuPlayer);
            gt.move_to_next_player();
            if (gt.End)
            {
                settle(gt, null, null);
                return;
            }
            Player next = gt.CurrentOperationPlayer;
            byte b = gt.popCard();
            next.addCardInHand(b);
            ask_to_discard(gt, next, b);
        }

        /// <summary>
        /// pl answers the claim it was asked: a win, a kong, a peng or a chi (card_value holds the
        /// two hand tiles, low byte first) on the discard, or a cancel.
        /// </summary>
        private bool claim(GameTable gt, Player pl, MahjongCheckResult r, PlayerTableOperationMsg msg)
        {
            byte card = r.targetCard;
            int op = msg.operation;
            if (op == GameConstant.MAHJONG_OPERTAION_CANCEL)
            {
                ask_next_claim(gt);
                return true;
            }
            if (op == GameConstant.MAHJONG_OPERTAION_HU && (r.operation & op) != 0)
            {
                pl.addCardInHand(card);
                pl.playerHu(card, r.chuPlayer, 0);
                settle(gt, pl, r.chuPlayer);
                return true;
            }
            CardDown cd;
            if ((op & ANY_GANG) != 0 && (op & ~ANY_GANG) == 0 && (r.operation & GameConstant.MAHJONG_OPERTAION_MING_GANG) != 0)
            {
                for (int i = 0; i < 3; i++)
                    pl.removeCardInHand(card);
                cd = pl.addCardDown(card, card, card, CardDown.ZHUAI_GANG);
            }
            else if (op == GameConstant.MAHJONG_OPERTAION_PENG && (r.operation & op) != 0)
            {
                pl.removeCardInHand(card);
                pl.removeCardInHand(card);
                cd = pl.addCardDown(card, card, card, CardDown.PENG);
            }
            else if (op == GameConstant.MAHJONG_OPERTAION_CHI && (r.operation & op) != 0)
            {
                int c1 = msg.card_value & 0xFF;
                int c2 = (msg.card_value >> 8) & 0xFF;
                if (!r.chi_check(c1, c2) || !pl.hasCardInHand(c1) || !pl.hasCardInHand(c2))
                    return false;
                pl.removeCardInHand(c1);
                pl.removeCardInHand(c2);
                cd = pl.addCardDown(card, c1, c2, CardDown.CHI);
            }
            else
            {
                return false;
            }
            cd.chuPlayer = r.chuPlayer;
            cd.setChuOffset(r.chuPlayer.TablePos, pl.TablePos);
            pendingClaims.Remove(gt.TableID);
            gt.clearCurrentWaitingOperationPlayer();
            gt.CurrentOpertaionPlayerIndex = gt.getPlayers().IndexOf(pl);
            broadcast(gt, pl, op, msg.card_value);
            if (cd.type == CardDown.ZHUAI_GANG)
            {
                draw_after_kong(gt, pl);
            }
            else
            {
                PlayerOperationNotifyMsg notify = new PlayerOperationNotifyMsg();
                notify.operation = GameConstant.MAHJONG_OPERTAION_CHU;
                send(gt, pl, notify);
            }
            return true;
        }

        /// <summary>
        /// The hand ends with a win (winner, and paoPl who discarded the tile, or null for a win
        /// on the winner's own draw) or with the wall done (winner null). Each person gets the
        /// result; a VIP table keeps the hand's records and ends when its hands are used up,
        /// otherwise the table waits for everyone to continue.
        /// </summary>
        private void settle(GameTable gt, Player winner, Player paoPl)
        {
            pendingClaims.Remove(gt.TableID);
            gt.clearCurrentWaitingOperationPlayer();
            gt.State = GameConstant.GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE;
            List<Player> players = gt.getPlayers();
            foreach (Player p in players)
            {
                int score = 0;
                if (winner != null)
                {
                    if (p == winner)
                        score = 3 * gt.Dizhu;
                    else if (paoPl == null)
                        score = -gt.Dizhu;
                    else if (p == paoPl)
                        score = -3 * gt.Dizhu;
                }
                p.WinLoseGoldNum = score;
                p.WinLoseTotal = p.WinLoseTotal + score;
                if (gt.VipTable)
                    p.VipTableGold = p.VipTableGold + score;
                else
                    p.Gold = p.Gold + score;
                GameUpdateMsg result = new GameUpdateMsg();
                result.score = score;
                result.playerName = winner == null ? "" : winner.PlayerName;
                send(gt, p, result);
                if (gt.VipTable)
                {
                    VipGameRecord record = new VipGameRecord();
                    record.RoomID = gt.TableID;
                    record.GameID = gt.HandNum;
                    record.HandIndex = gt.HandNum;
                    record.PlayerID = p.PlayerID;
                    record.PlayerName = p.PlayerName;
                    record.GameScore = score;
                    record.RecordDate = DateTime.Now;
                    playerService.addVipGameRecord(record);
                }
            }
            if (winner != null && winner.TablePos == gt.DealerPos)
                gt.LianZhuangNum = gt.LianZhuangNum + 1;
            else
                gt.moveDealer();
            foreach (Player p in players)
            {
                if (p.Robot)
                    p.dcRobotgamenum();
            }
            if (gt.VipTable && gt.VipTableTimeOver)
            {
                end_vip_table(gt);
                return;
            }
            if (!gt.VipTable && robots_leave(gt))
            {
                return;
            }
            gt.set_all_player_state(GameConstant.STATE_INVALID);
            gt.setAllRobotReady();
            if (gt.ReadyPlayerNum == gt.MaxPlayer)
                start_hand(gt);
        }

        /// <summary>
        /// GAME_OVER_CONTINUE after a hand: the next hand starts when all have continued.
        /// </summary>
        private void continue_game(GameTable gt, Player pl, PlayerTableOperationMsg msg)
        {
            if (gt.State != GameConstant.GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE)
            {
                refused(pl, msg);
                return;
            }
            pl.GameState = GameConstant.PALYER_GAME_STATE_IN_TABLE_READY;
            if (gt.ReadyPlayerNum == gt.MaxPlayer)
                start_hand(gt);
        }

        /// <summary>
        /// A VIP table whose hands are used up: its room record is kept for each player, the
        /// players leave it and the table is freed and taken out of its room.
        /// </summary>
        private void end_vip_table(GameTable gt)
        {
            List<Player> players = new List<Player>(gt.getPlayers());
            VipRoomRecord record = new VipRoomRecord();
            record.RoomID = gt.TableID;
            record.RoomIndex = gt.VipTableID;
            record.HostName = gt.CreatorPlayerName;
            record.StartTime = gt.GameStartTime;
            record.EndTime = DateTime.Now;
            foreach (Player p in players)
            {
                switch (p.TablePos)
                {
                    case 0: record.Player1ID = p.PlayerID; record.Score1 = p.WinLoseTotal; break;
                    case 1: record.Player2Name = p.PlayerName; record.Score2 = p.WinLoseTotal; break;
                    case 2: record.Player3Name = p.PlayerName; record.Score3 = p.WinLoseTotal; break;
                    case 3: record.Player4Name = p.PlayerName; record.Score4 = p.WinLoseTotal; break;
                }
            }
            foreach (Player p in players)
            {
                playerService.addVipRoomRecord(p.PlayerID, record);
                p.clearVipTableInfo();
            }
            free_table(gt);
        }

        /// <summary>
        /// The table is taken out of its room and freed; its robots leave the robot service.
        /// </summary>
        private void free_table(GameTable gt)
        {
            foreach (Player p in gt.getPlayers())
            {
                robot_dies(p);
            }
            GameRoom room = getRoom(gt.RoomID);
            room.beforeRecycle(gt);
            gt.feeTable();
        }

        private void robot_dies(Player p)
        {
            if (p.Robot && machineService != null)
            {
                int index = p.PlayerIndex;
                machineService.death_machine(ref index);
            }
        }

        /// <summary>
        /// After a hand at an ordinary table the robots whose hands have run out leave. A table
        /// left with no person is freed (true); otherwise its people wait for new robots.
        /// </summary>
        private bool robots_leave(GameTable gt)
        {
            bool left = false;
            foreach (Player p in new List<Player>(gt.getPlayers()))
            {
                if (p.Robot && p.Robotgamenum <= 0)
                {
                    gt.removePlayer(p.PlayerID);
                    gt.addFreePos(p.TablePos);
                    p.clear_game_state();
                    robot_dies(p);
                    left = true;
                }
            }
            if (gt.PlayerNum == 0 || gt.AllRobot)
            {
                free_table(gt);
                return true;
            }
            if (left && machineService != null)
            {
                machineService.reset_machinetime_current(gt);
            }
            return false;
        }
    }
}
