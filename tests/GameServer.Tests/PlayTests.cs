/*
 * Plays mahjong through the server and also checks its rules directly. PlayHands is a scripted
 * client that answers each PlayerOperationNotifyMsg with a PlayerTableOperationMsg for its seat.
 * Four of them run as parallel tasks on a VIP table filled by VipTableTests, and the room and hand
 * records are requested afterwards. The other tests call GameLogic and GameTable in process: the
 * win check, the order in which claims on a discard are offered, and the refusal of moves made out
 * of turn or on tiles not held. Players returns the server's own player objects, whose hands the
 * scripted clients read when choosing a discard.
 */
using System;
using System.Collections.Generic;
using Task = System.Threading.Tasks.Task;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.game;
using com.jalneza.selnero.msg;
using mjProtocolclient.selnero;
using Xunit;

namespace GameServer.Tests
{
    public class PlayTests
    {
        /// <summary>
        /// Fetches the service bean on every read rather than holding it.
        /// </summary>
        private static IDBServerPlayerService Players
        {
            get { return (IDBServerPlayerService)SpringService.getBean("playerService"); }
        }

        /// <summary>
        /// A client that takes every win, kong and peng it is offered, cancels a chi, and
        /// discards the tile it drew (or its first tile after a claim). It plays the given
        /// number of hands, continuing after each but the last.
        /// </summary>
        private static int[] PlayHands(TestClient client, Player me, int hands)
        {
            int[] taken = new int[3]; // pengs, kongs, cancels
            int played = 0;
            while (played < hands)
            {
                // Every message must arrive within 20 seconds, and a null means the table stalled,
                // which fails the test.
                NetMsgBase msg = client.Receive(20000);
                Assert.NotNull(msg);
                PlayerTableOperationMsg answer = new PlayerTableOperationMsg();
                answer.player_table_pos = me.TablePos;
                // A GameUpdateMsg ends a hand. After every hand but the last the client asks to
                // continue with 0x2000; after the last it answers nothing more and the loop ends.
                if (msg is GameUpdateMsg)
                {
                    played++;
                    if (played < hands)
                    {
                        answer.operation = 0x2000;
                        client.Send(answer);
                    }
                    continue;
                }
                // Other message types are read and ignored.
                PlayerOperationNotifyMsg notify = msg as PlayerOperationNotifyMsg;
                if (notify == null)
                    continue;
                int op = notify.operation;
                // The order of these checks sets the priority: a win is taken over a kong, a kong
                // over a peng, and a chi offer is cancelled with 0x80 rather than taken.
                if ((op & 0x20) != 0)
                {
                    answer.operation = 0x20;
                    answer.card_value = notify.target_card;
                }
                else if ((op & (0x04 | 0x08 | 0x20000000)) != 0)
                {
                    // Only the kong bits that were offered are sent back, so whichever kind the
                    // server offered is the one taken.
                    answer.operation = op & (0x04 | 0x08 | 0x20000000);
                    answer.card_value = notify.peng_card_value;
                    taken[1]++;
                }
                else if ((op & 0x02) != 0)
                {
                    answer.operation = 0x02;
                    answer.card_value = notify.peng_card_value;
                    taken[0]++;
                }
                else if ((op & 0x01) != 0)
                {
                    answer.operation = 0x80;
                    taken[2]++;
                }
                else
                {
                    // With nothing to claim, the notice is a turn to discard. The client discards
                    // target_card, or the first tile of the hand as the server holds it when
                    // target_card is 0 after a claim.
                    answer.operation = 0x10;
                    answer.card_value = notify.target_card != 0 ? notify.target_card : me.getCardsInHand()[0];
                }
                client.Send(answer);
            }
            return taken;
        }

        [Fact]
        public void FourClientsPlayAVipTableToItsEndAndGetItsRecords()
        {
            List<NetMsgBase>[] seen = new List<NetMsgBase>[4];
            // FillVipTable returns four connected clients seated at one VIP table and fills seen
            // with the messages each one received while joining.
            TestClient[] clients = VipTableTests.FillVipTable(2, seen);
            try
            {
                System.Threading.Tasks.Task<int[]>[] games = new System.Threading.Tasks.Task<int[]>[4];
                for (int i = 0; i < 4; i++)
                {
                    TestClient client = clients[i];
                    // Each client's seat is worked out from those messages and turned into the
                    // server-side Player whose hand PlayHands reads.
                    Player me = Players.getPlayerByIndex(FindIndex(seen[i]));
                    // client and me are declared inside the loop, so each task's lambda captures
                    // its own pair.
                    games[i] = Task.Run(() => PlayHands(client, me, 2));
                }
                // WaitAll returns false if any player is still waiting after 60 seconds, and that
                // fails here.
                Assert.True(Task.WaitAll(games, 60000));

                clients[0].Send(new VipRoomRecordMsg());
                VipRoomRecordAckMsg rooms = clients[0].Receive<VipRoomRecordAckMsg>();
                Assert.Single(rooms.records);
                VipGameRecordMsg ask = new VipGameRecordMsg();
                ask.roomID = rooms.records[0].RoomID;
                // An arbitrary session id that the answer must echo back.
                ask.sessionID = 77;
                clients[0].Send(ask);
                VipGameRecordAckMsg hands = clients[0].Receive<VipGameRecordAckMsg>();
                Assert.Equal(77, hands.sessionID);
                // Eight hand records are expected for the room after the two hands.
                Assert.Equal(8, hands.records.Count);
            }
            finally
            {
                // Disposed in finally so a failed assertion still closes every connection.
                foreach (TestClient c in clients)
                    c.Dispose();
            }
        }

        /// <summary>
        /// The player index of the client: the seat message that names its own seat.
        /// </summary>
        private static int FindIndex(List<NetMsgBase> seen)
        {
            // The last message in seen must be the GameStartMsg, whose myTablePos names this
            // client's seat, or the cast throws. The method returns 0 when no acknowledgement
            // names that seat with a non-zero index.
            int pos = ((GameStartMsg)seen[seen.Count - 1]).myTablePos;
            foreach (NetMsgBase msg in seen)
            {
                PlayerGameOpertaionAckMsg ack = msg as PlayerGameOpertaionAckMsg;
                if (ack != null && ack.tablePos == pos && ack.playerIndex != 0)
                    return ack.playerIndex;
            }
            return 0;
        }

        /// <summary>
        /// Turns the tile values into the sorted sbyte list that is_hu takes.
        /// </summary>
        private static List<sbyte> Hand(params int[] tiles)
        {
            List<sbyte> hand = new List<sbyte>();
            foreach (int t in tiles)
                hand.Add((sbyte)t);
            hand.Sort();
            return hand;
        }

        [Fact]
        public void WinCheckNeedsFourSetsAndAPair()
        {
            // Three 0x11, the run 0x12 0x13 0x14, the run 0x25 0x26 0x27, three 0x08 and the pair
            // 0x19 make four sets and a pair.
            List<sbyte> win = Hand(0x11, 0x11, 0x11, 0x12, 0x13, 0x14, 0x25, 0x26, 0x27, 0x08, 0x08, 0x08, 0x19, 0x19);
            Assert.True(GameLogic.is_hu(win, 0));
            List<sbyte> short13 = Hand(0x11, 0x11, 0x11, 0x12, 0x13, 0x14, 0x25, 0x26, 0x27, 0x08, 0x08, 0x08, 0x19);
            Assert.False(GameLogic.is_hu(short13, 0));
            // The second argument is one extra tile tried with the hand, with 0 meaning none, so
            // with these thirteen tiles only 0x19, which completes the pair, wins.
            Assert.True(GameLogic.is_hu(short13, 0x19));
            Assert.False(GameLogic.is_hu(short13, 0x21));
            // runs do not cross suits: 0x18 0x19 0x21 is no run
            Assert.False(GameLogic.is_hu(Hand(0x18, 0x19, 0x21, 0x05, 0x05), 0));
        }

        /// <summary>
        /// Seats a new player at the table and then gives it the tiles, so the order of calls
        /// decides the table positions.
        /// </summary>
        private static Player Seat(GameTable gt, string id, params int[] tiles)
        {
            Player pl = new Player();
            pl.PlayerID = id;
            gt.enterTable(pl);
            foreach (int t in tiles)
                pl.addCardInHand((byte)t);
            return pl;
        }

        [Fact]
        public void ClaimsAreAskedWinThenKongThenPengThenChi()
        {
            // The seats are filled in the order discarder, chi, peng, win, giving them positions 0
            // to 3.
            GameTable gt = new GameTable();
            Player chu = Seat(gt, "chu");
            Seat(gt, "chi", 0x13, 0x14);
            Seat(gt, "peng", 0x15, 0x15);
            Seat(gt, "win", 0x11, 0x11, 0x11, 0x12, 0x13, 0x14, 0x25, 0x26, 0x27, 0x08, 0x08, 0x08, 0x15);
            gt.washCards();
            GameLogic logic = new GameLogic(new List<GameRoom>(), null);
            // The claims on the discarded 0x15 come back in priority order, not seat order: the
            // win at seat 3, then the peng at seat 2, then the chi at seat 1.
            List<MahjongCheckResult> claims = logic.find_claims(gt, chu, 0x15);
            Assert.Equal(3, claims.Count);
            Assert.Equal(3, claims[0].playerTableIndex);
            Assert.Equal(0x20, claims[0].operation & 0x20);
            Assert.Equal(2, claims[1].playerTableIndex);
            Assert.Equal(0x02, claims[1].operation);
            Assert.Equal(1, claims[2].playerTableIndex);
            Assert.Equal(0x01, claims[2].operation);
            // The chi packs the two tiles it would use into one value, with 0x14 in the high byte:
            // 0x1413.
            Assert.Equal(0x14 << 8 | 0x13, claims[2].chi_card_value);

            // With a third 0x15 the peng seat can also kong, so its claim carries both bits, 0x08
            // | 0x02.
            gt.getPlayers()[2].addCardInHand(0x15);
            claims = logic.find_claims(gt, chu, 0x15);
            Assert.Equal(0x08 | 0x02, claims[1].operation);
        }

        [Fact]
        public void OperationsOutOfTurnOrOnTilesNotHeldAreRefused()
        {
            int port = TestServer.Port;
            GameRoom room = new GameRoom();
            room.roomID = 4;
            room.roomType = 4;
            // The logic runs in process over one room built here and a fresh player service, not
            // through sockets.
            GameLogic logic = new GameLogic(new List<GameRoom> { room }, new DBServerPlayerService());
            Player[] players = new Player[4];
            CreateVipRoomMsg create = new CreateVipRoomMsg();
            create.roomID = 4;
            create.psw = "pw";
            create.quanNum = 1;
            // Player 0 creates the VIP room, and the other three join it by its table id and
            // password, filling the table so that a hand starts.
            for (int i = 0; i < 4; i++)
            {
                players[i] = new Player();
                players[i].PlayerID = "refuse" + i;
                if (i == 0)
                {
                    logic.createVipRoom(create, players[0]);
                }
                else
                {
                    EnterVipRoomMsg enter = new EnterVipRoomMsg();
                    enter.tableID = players[0].VipTableID;
                    enter.psw = "pw";
                    logic.enterVipRoom(enter, players[i]);
                }
            }
            GameTable gt = room.getTable(players[0].VipTableID, false);
            // The current operation player is the dealer and holds 14 tiles, while every other
            // seat holds 13.
            Player dealer = gt.CurrentOperationPlayer;
            Player other = Array.Find(players, p => p != dealer);

            PlayerTableOperationMsg chu = new PlayerTableOperationMsg();
            chu.operation = 0x10;
            chu.card_value = (byte)other.getCardsInHand()[0];
            // A discard from a player whose turn it is not is refused, so that hand stays at 13.
            logic.playerOperation(chu, other);
            Assert.Equal(13, other.getCardsInHand().Count);

            byte notHeld = 0x01;
            // Finds the lowest tile value, counting up from 0x01, that the dealer does not hold;
            // discarding it is refused, so the dealer keeps 14 tiles and the turn.
            while (dealer.hasCardInHand(notHeld))
                notHeld++;
            chu.card_value = notHeld;
            logic.playerOperation(chu, dealer);
            Assert.Equal(14, dealer.getCardsInHand().Count);
            Assert.Same(dealer, gt.CurrentOperationPlayer);

            // A peng on the dealer's own turn, with no discard to claim, is refused as well.
            chu.operation = 0x02;
            chu.card_value = (byte)dealer.getCardsInHand()[0];
            logic.playerOperation(chu, dealer);
            Assert.Equal(14, dealer.getCardsInHand().Count);

            // The same held tile, now sent as a discard, is accepted and the hand drops to 13.
            chu.operation = 0x10;
            logic.playerOperation(chu, dealer);
            Assert.Equal(13, dealer.getCardsInHand().Count);
        }
    }
}
