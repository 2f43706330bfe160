/*
 * Tests the VIP table flow in two ways: over the network with logged-in test clients, and directly
 * on in-memory GameTable and GameRoom objects. FillVipTable is the shared setup for the network
 * tests. It registers four accounts, has the first client create a table, and has the others join
 * using the number returned in opValue. It then collects each client's messages, up to and
 * including GameStartMsg, into the caller's seen array, which the network tests then inspect. The
 * last test checks that both shuffle functions produce every ordering about equally often.
 */
using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.msg;
using Xunit;

namespace GameServer.Tests
{
    public class VipTableTests
    {
        /// <summary>
        /// Four logged-in clients; the first creates a VIP table and the others enter it by its
        /// number. Each client's messages up to its GameStartMsg are kept.
        /// </summary>
        public static TestClient[] FillVipTable(int hands, List<NetMsgBase>[] seen)
        {
            TestClient[] clients = new TestClient[4];
            for (int i = 0; i < 4; i++)
            {
                clients[i] = new TestClient();
                AccountTests.Register(clients[i], AccountTests.NewAccount());
            }
            CreateVipRoomMsg create = new CreateVipRoomMsg();
            create.roomID = 4;
            create.psw = "pw";
            create.quanNum = hands;
            clients[0].Send(create);
            // The creator's ack is read here, before any entries. Its opValue carries the table
            // number that the other clients must send back as a string.
            PlayerGameOpertaionAckMsg created = clients[0].Receive<PlayerGameOpertaionAckMsg>();
            Assert.Equal(0, created.result);
            Assert.True(created.opValue >= 100000);
            for (int i = 1; i < 4; i++)
            {
                EnterVipRoomMsg enter = new EnterVipRoomMsg();
                enter.tableID = created.opValue.ToString();
                enter.psw = "pw";
                clients[i].Send(enter);
            }
            // Reading starts only after all three enter requests are sent, so the table can fill
            // and the hand can start. The creator's ack has already been consumed, so it is put
            // first in seen[0] by hand.
            for (int i = 0; i < 4; i++)
            {
                seen[i] = new List<NetMsgBase>();
                if (i == 0)
                    seen[i].Add(created);
                NetMsgBase msg;
                do
                {
                    msg = clients[i].Receive();
                    // A null message fails the test here instead of looping forever while waiting
                    // for GameStartMsg.
                    Assert.NotNull(msg);
                    seen[i].Add(msg);
                } while (!(msg is GameStartMsg));
            }
            return clients;
        }

        [Fact]
        public void FourClientsFillAVipTableAndTheHandStarts()
        {
            List<NetMsgBase>[] seen = new List<NetMsgBase>[4];
            TestClient[] clients = FillVipTable(2, seen);
            try
            {
                // The dealer seat comes from the creator's GameStartMsg, which is always the last
                // entry of its list.
                int dealerPos = ((GameStartMsg)seen[0][seen[0].Count - 1]).dealerPos;
                for (int i = 0; i < 4; i++)
                {
                    // Every client, including the creator, should have seen an ack for each of the
                    // four distinct seats.
                    HashSet<int> seats = new HashSet<int>();
                    foreach (NetMsgBase msg in seen[i])
                        if (msg is PlayerGameOpertaionAckMsg)
                            seats.Add(((PlayerGameOpertaionAckMsg)msg).tablePos);
                    Assert.Equal(4, seats.Count);
                    GameStartMsg start = (GameStartMsg)seen[i][seen[i].Count - 1];
                    // The dealer holds one extra tile: 14 against 13 for the other players.
                    Assert.Equal(start.myTablePos == dealerPos ? 14 : 13, start.myCards.Count);
                    if (start.myTablePos == dealerPos)
                        Assert.Equal(0x10, clients[i].Receive<PlayerOperationNotifyMsg>().operation);
                }
            }
            finally
            {
                foreach (TestClient c in clients)
                    c.Dispose();
            }
        }

        [Fact]
        public void WrongPasswordUnknownNumberAndFullTableAreRefused()
        {
            List<NetMsgBase>[] seen = new List<NetMsgBase>[4];
            // The table is already full with four players before the late client tries to enter.
            TestClient[] clients = FillVipTable(2, seen);
            using (TestClient late = new TestClient())
            {
                AccountTests.Register(late, AccountTests.NewAccount());
                EnterVipRoomMsg enter = new EnterVipRoomMsg();
                // The creator's ack sits first in seen[0], so its opValue is the real table
                // number.
                enter.tableID = ((PlayerGameOpertaionAckMsg)seen[0][0]).opValue.ToString();
                enter.psw = "wrong";
                late.Send(enter);
                // The wrong password is refused with 1001 even though the table is full, so the
                // password check happens before the fullness check.
                Assert.Equal(1001, late.Receive<PlayerGameOpertaionAckMsg>().result);
                enter.psw = "pw";
                late.Send(enter);
                Assert.Equal(1104, late.Receive<PlayerGameOpertaionAckMsg>().result);
                // Created numbers are at least 100000, so "42" cannot match any table and is
                // refused with 1300.
                enter.tableID = "42";
                late.Send(enter);
                Assert.Equal(1300, late.Receive<PlayerGameOpertaionAckMsg>().result);
            }
            foreach (TestClient c in clients)
                c.Dispose();
        }

        private static Player NewPlayer(string id)
        {
            Player pl = new Player();
            pl.PlayerID = id;
            return pl;
        }

        [Fact]
        public void SeatOrderHoldsAfterPlayersLeaveAndComeBack()
        {
            GameTable gt = new GameTable();
            List<Player> players = new List<Player>();
            for (int i = 0; i < 4; i++)
            {
                players.Add(NewPlayer("p" + i));
                gt.enterTable(players[i]);
            }
            for (int i = 0; i < 2; i++)
            {
                // The player is removed first, and only then is its seat returned to the free
                // list.
                gt.removePlayer(players[i].PlayerID);
                gt.addFreePos(players[i].TablePos);
            }
            // Two left: the one on the higher seat (2 or 3) is still found by its seat.
            Player high = players[2].TablePos > players[3].TablePos ? players[2] : players[3];
            Assert.Same(high, gt.getPlayerAtIndex(high.TablePos));
            // The test expects offset 1 from the seat just before high to land on high, wrapping
            // as needed: seat 3 gives 2, and seat 2 gives 1.
            Assert.Same(high, gt.getPlayerByOffset((high.TablePos + 3) % 4, 1));
            gt.enterTable(players[1]);
            gt.enterTable(players[0]);
            // Players rejoin in reverse order, and re_position is expected to leave the list
            // ordered with seats 0 to 3.
            gt.re_position();
            List<Player> seated = gt.getPlayers();
            Assert.Equal(4, seated.Count);
            for (int i = 0; i < 4; i++)
                Assert.Equal(i, seated[i].TablePos);
        }

        [Fact]
        public void TheDealGivesThirteenTilesAndTheDealerFourteenInOrder()
        {
            GameTable gt = new GameTable();
            for (int i = 0; i < 4; i++)
                gt.enterTable(NewPlayer("p" + i));
            gt.re_position();
            // The dealer is set before the deal so that seat 2 draws the fourteenth tile.
            gt.DealerPos = 2;
            gt.washCards();
            gt.sendCards();
            // 3 × 13 + 14 = 53 tiles are dealt out of 108.
            Assert.Equal(108 - 53, gt.CardLeftNum);
            foreach (Player pl in gt.getPlayers())
            {
                List<sbyte> hand = pl.getCardsInHand();
                Assert.Equal(pl.TablePos == 2 ? 14 : 13, hand.Count);
                // Tiles are compared as unsigned bytes, so any negative sbyte sorts after the
                // positive ones.
                for (int i = 1; i < hand.Count; i++)
                    Assert.True((byte)hand[i - 1] <= (byte)hand[i]);
            }
            // The dealer is the first player expected to act.
            Assert.Equal(2, gt.CurrentOperationPlayer.TablePos);
        }

        [Fact]
        public void VipTablesAreFoundByNumberAndTableID()
        {
            GameRoom room = new GameRoom();
            room.roomID = 4;
            room.roomType = 4;
            GameTable gt = room.createVipTable("pw", NewPlayer("creator"));
            Assert.Same(gt, room.getVipTableByVipTableID(gt.VipTableID));
            Assert.Same(gt, room.getTable(gt.TableID, false));
            // The lookup finds only the exact number; the next number up returns null.
            Assert.Null(room.getVipTableByVipTableID(gt.VipTableID + 1));
            // After beforeRecycle, the table can no longer be found by its TableID.
            room.beforeRecycle(gt);
            Assert.Null(room.getTable(gt.TableID, false));
        }

        [Fact]
        public void ShufflesGiveEveryOrderAsOften()
        {
            foreach (Func<List<int>, List<int>> shuffle in new Func<List<int>, List<int>>[] { RandomShuffle.Shuffle, RandomShuffle.ShufflePro })
            {
                Dictionary<string, int> counts = new Dictionary<string, int>();
                // 30000 shuffles of three items spread over 6 orders give about 5000 each, so each
                // count must land within 300 of that.
                for (int i = 0; i < 30000; i++)
                {
                    string order = string.Join("", shuffle(new List<int> { 0, 1, 2 }));
                    // A new order counts from 0, because GetValueOrDefault returns 0 for a missing
                    // key.
                    counts[order] = counts.GetValueOrDefault(order) + 1;
                }
                Assert.Equal(6, counts.Count);
                foreach (int n in counts.Values)
                    Assert.InRange(n, 4700, 5300);
            }
        }
    }
}
