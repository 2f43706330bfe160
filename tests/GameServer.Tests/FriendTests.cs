/*
 * Drives the friend features end to end over TCP. Each test registers accounts through
 * AccountTests, sends FriendOprateMsg requests whose opertaionID picks the operation, and reads
 * the typed acknowledgement with TestClient.Receive. The first test follows one friendship from
 * search to add, then online notices and deletion, closing and reopening client A so that B sees
 * both presence changes. The second collects the result codes for refused searches and adds,
 * changing a player's CanFriend through the player service bean to get one of them. A last test
 * checks that a phone code request is answered differently for a well-formed and a malformed
 * number.
 */
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.msg.friend;
using com.jalneza.base_Renamed.msg.login;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.selnero.common;
using mjProtocolclient.selnero;
using Xunit;

namespace GameServer.Tests
{
    public class FriendTests
    {
        /// <summary>
        /// Every friend request is this one message, and the operation id alone decides which
        /// acknowledgement type the server answers with, so the Receive that follows must ask for
        /// the matching type.
        /// </summary>
        private static void Oprate(TestClient client, int opertaionID, string opStr)
        {
            FriendOprateMsg msg = new FriendOprateMsg();
            msg.opertaionID = opertaionID;
            msg.opStr = opStr;
            client.Send(msg);
        }

        [Fact]
        public void FriendsAreFoundAddedNoticedAndDeletedOverTcp()
        {
            string accountA = AccountTests.NewAccount();
            using (TestClient b = new TestClient())
            {
                Player playerB = AccountTests.Register(b, AccountTests.NewAccount()).player;
                Player playerA;
                using (TestClient a = new TestClient())
                {
                    playerA = AccountTests.Register(a, accountA).player;

                    // Search by player index and then by name must both find B; result 1 here
                    // means found and not yet a friend, unlike the 2 that SearchAndAddRefusals
                    // gets after an add.
                    Oprate(a, 1023, playerB.PlayerIndex.ToString());
                    SearchFriendMsgAck byIndex = a.Receive<SearchFriendMsgAck>();
                    Assert.Equal(1, byIndex.result);
                    Assert.Equal(playerB.PlayerID, byIndex.friends[0].PlayerID);
                    Oprate(a, 1024, playerB.PlayerName);
                    Assert.Equal(playerB.PlayerID, a.Receive<SearchFriendMsgAck>().friends[0].PlayerID);

                    Oprate(a, 1020, playerB.PlayerIndex.ToString());
                    AddFriendMsgAck added = a.Receive<AddFriendMsgAck>();
                    Assert.Equal(0, added.result);
                    Assert.Equal(playerB.PlayerID, added.friend.PlayerID);

                    // Refresh takes no argument, so opStr is empty; B is still connected and so is
                    // listed with IsOnline 1.
                    Oprate(a, 1032, "");
                    FriendRefleshMsgAck reflesh = a.Receive<FriendRefleshMsgAck>();
                    Assert.Equal(playerB.PlayerID, reflesh.friends[0].PlayerID);
                    Assert.Equal(1, reflesh.friends[0].IsOnline);
                }
                // Leaving the inner using disposes A's connection, and that is what makes the
                // server push this offline notice to its friend B.
                FriendOnLineMsgAck offline = b.Receive<FriendOnLineMsgAck>();
                Assert.Equal(playerA.PlayerID, offline.friendID);
                Assert.Equal(0, offline.isOnline);

                using (TestClient a = new TestClient())
                {
                    // Login on a fresh connection, not Register, so A comes back as the same
                    // player and B is told it is online.
                    AccountTests.Login(a, accountA);
                    FriendOnLineMsgAck online = b.Receive<FriendOnLineMsgAck>();
                    Assert.Equal(playerA.PlayerID, online.friendID);
                    Assert.Equal(1, online.isOnline);

                    // B deletes A, and A's next search for B gives 1 again, the code for a player
                    // who is found and not a friend, so the deletion holds from both sides.
                    Oprate(b, 1021, playerA.PlayerIndex.ToString());
                    FriendOprateMsgACK deleted = b.Receive<FriendOprateMsgACK>();
                    Assert.Equal(0, deleted.result);
                    Oprate(a, 1023, playerB.PlayerIndex.ToString());
                    Assert.Equal(1, a.Receive<SearchFriendMsgAck>().result);
                }
            }
        }

        [Fact]
        public void SearchAndAddRefusals()
        {
            using (TestClient a = new TestClient())
            using (TestClient b = new TestClient())
            {
                AccountTests.Register(a, AccountTests.NewAccount());
                Player playerB = AccountTests.Register(b, AccountTests.NewAccount()).player;

                // An index that no player has: search answers 3 and add answers 1002.
                Oprate(a, 1023, "99999999");
                Assert.Equal(3, a.Receive<SearchFriendMsgAck>().result);
                Oprate(a, 1020, "99999999");
                Assert.Equal(1002, a.Receive<AddFriendMsgAck>().result);

                Oprate(a, 1020, playerB.PlayerIndex.ToString());
                Assert.Equal(0, a.Receive<AddFriendMsgAck>().result);
                Oprate(a, 1023, playerB.PlayerIndex.ToString());
                // After a successful add, searching the same player answers 2 instead of 1.
                Assert.Equal(2, a.Receive<SearchFriendMsgAck>().result);

                // CanFriend is set on the server's own player object, fetched by index, so the
                // next add to C is refused with 1000 without any message being sent to change it.
                Player playerC = AccountTests.Register(b, AccountTests.NewAccount()).player;
                ((IDBServerPlayerService)SpringService.getBean("playerService")).getPlayerByIndex(playerC.PlayerIndex).CanFriend = 0;
                Oprate(a, 1020, playerC.PlayerIndex.ToString());
                Assert.Equal(1000, a.Receive<AddFriendMsgAck>().result);
            }
        }

        [Fact]
        public void PhoneCodeRequestIsAnswered()
        {
            using (TestClient client = new TestClient())
            {
                MobileCodeMsg msg = new MobileCodeMsg();
                msg.phoneNO = "13800138000";
                msg.operation = 1;
                client.Send(msg);
                Assert.Equal(0, client.Receive<MobileCodeMsgAck>().result);
                // The same message object is sent again with a number holding letters, which is
                // answered with 3 instead of 0.
                msg.phoneNO = "12ab";
                client.Send(msg);
                Assert.Equal(3, client.Receive<MobileCodeMsgAck>().result);
            }
        }
    }
}
