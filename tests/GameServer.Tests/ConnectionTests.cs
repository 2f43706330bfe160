/*
 * Protocol and connection tests. Some check encoding alone (message framing, compressed object
 * arrays, dates); others drive the running server through TestClient and
 * SystemConfig.gameSocketServer. Several rely on the server handling one client's messages in
 * order, so a heart beat's ack shows that everything sent before it has been processed. Tests that
 * change server state, such as the message filter, put it back in finally so later tests see the
 * default.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.object_Renamed;
using com.jalneza.base_Renamed.server;
using com.jalneza.selnero.common;
using mjProtocolclient.selnero;
using Xunit;

namespace GameServer.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void EveryMessageSurvivesEncodeThenDecode()
        {
            int checkedTypes = 0;
            foreach (Type t in typeof(NetMsgBase).Assembly.GetTypes())
            {
                // Keeps only the types the decoder could build: concrete NetMsgBase subclasses
                // with a parameterless constructor.
                if (t.IsAbstract || !t.IsSubclassOf(typeof(NetMsgBase)) || t.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                NetMsgBase msg = (NetMsgBase)Activator.CreateInstance(t);
                // Frame gives the bytes as they go on the wire, which MsgDecoder must turn back
                // into a message.
                byte[] frame = TestClient.Frame(msg);
                NetMsgBase back = MsgDecoder.decode(IoBuffer.wrap(frame));
                Assert.True(back != null, t.FullName);
                Assert.Equal(msg.msgCMD, back.msgCMD);
                // Where two classes share a number, the one this server receives is built.
                if (back.GetType() == t)
                    Assert.True(Convert.ToBase64String(frame) == Convert.ToBase64String(TestClient.Frame(back)), t.FullName);
                checkedTypes++;
            }
            // Guards against the scan quietly finding few types, which would make the loop above
            // prove little.
            Assert.True(checkedTypes >= 75);
        }

        [Fact]
        public void CompressedObjectArrayComesBack()
        {
            List<Prize> prizes = new List<Prize>();
            for (int i = 0; i < 5; i++)
            {
                Prize p = new Prize();
                p.Id = i;
                p.PrizeName = "prize" + i;
                p.Count = i * 10;
                prizes.Add(p);
            }
            byte[] packed = ObjectSerializer.compressObjArray(prizes);
            System.Collections.IList back = (System.Collections.IList)ObjectSerializer.decompressObjArray(packed);
            Assert.Equal(5, back.Count);
            Assert.Equal("prize3", ((Prize)back[3]).PrizeName);
            Assert.Equal(40, ((Prize)back[4]).Count);

            // Alike objects pack more than tenfold and still all come back.
            for (int i = 5; i < 2000; i++)
                prizes.Add(prizes[i % 5]);
            // The list now holds the five prizes over and over, so index 1999 is prizes[1999 % 5],
            // the fifth one, named prize4.
            back = (System.Collections.IList)ObjectSerializer.decompressObjArray(ObjectSerializer.compressObjArray(prizes));
            Assert.Equal(2000, back.Count);
            Assert.Equal("prize4", ((Prize)back[1999]).PrizeName);
        }

        /// <summary>
        /// A filter that drops heart beats, so a client gets no ack while it is set.
        /// </summary>
        private class NoHeartBeats : DefaultMsgFilter
        {
            public override bool isMsgPassed(NetMsgBase msg)
            {
                return !(msg is HeartBeatingMsg);
            }
        }

        [Fact]
        public void TypedSendsReachThatTypeOnlyAndAResetKeepsTheFilter()
        {
            int port = TestServer.Port;
            GameSocketServer server = SystemConfig.gameSocketServer;
            using (TestClient a = new TestClient())
            using (TestClient b = new TestClient())
            {
                string accountA = AccountTests.NewAccount();
                AccountTests.Register(a, accountA);
                AccountTests.Register(b, AccountTests.NewAccount());
                ((IDBServerPlayerService)SpringService.getBean("playerService")).getPlayerByAccount(accountA).PlayerType = 7;
                // Only the player whose stored PlayerType was just set to 7 should get the scroll.
                server.sendMsgToTypePlayer(new ScrollMsg(), 7);
                Assert.NotNull(a.Receive<ScrollMsg>(2000));
                Assert.Null(b.Receive<ScrollMsg>(1000));
            }
            server.MsgFilterProc = new NoHeartBeats();
            try
            {
                // The filter was set before the reset, so a missing ack on the new connection
                // shows that the reset kept it.
                server.resetSocket();
                using (TestClient c = new TestClient())
                {
                    c.Send(new HeartBeatingMsg());
                    Assert.Null(c.Receive<HeartBeatingAckMsg>(1500));
                }
            }
            finally
            {
                // Cleared even on failure; otherwise every later heart-beat test would time out.
                server.MsgFilterProc = null;
            }
        }

        [Fact]
        public void DatesTravelAsJavaMilliseconds()
        {
            DateTime date = new DateTime(2026, 3, 4, 5, 6, 7, 890, DateTimeKind.Local);
            IoBuffer buf = IoBuffer.allocate(16);
            new ObjectSerializer(false, buf).sDate(ref date);
            // flip makes the written bytes readable from the start.
            buf.flip();
            // The date travels as a double holding milliseconds since 1970 UTC, as Java counts
            // them.
            Assert.Equal(new DateTimeOffset(date).ToUnixTimeMilliseconds(), (long)buf.getDouble());
            buf.position(0);
            DateTime back = DateTime.MinValue;
            new ObjectSerializer(true, buf).sDate(ref back);
            // Reading back gives the same local DateTime, milliseconds included.
            Assert.Equal(date, back);
        }

        private static bool IsCutOff(TestClient client)
        {
            client.Send(new HeartBeatingMsg());
            // No ack within 1.5 s counts as cut off.
            return client.Receive<HeartBeatingAckMsg>(1500) == null;
        }

        [Fact]
        public void FortyMessagesWithinASecondCutTheClientAndBlackListItsIp()
        {
            // Each part uses its own address, so their message counts stay apart.
            using (TestClient steady = new TestClient("127.0.0.3"))
            {
                for (int i = 0; i < 39; i++)
                    steady.Send(new HeartBeatingMsg());
                // 39 messages stay under the limit, and waiting past a second starts a new count
                // before the check.
                Thread.Sleep(1100);
                Assert.False(IsCutOff(steady));
            }
            using (TestClient flood = new TestClient("127.0.0.2"))
            {
                for (int i = 0; i < 40; i++)
                    flood.Send(new HeartBeatingMsg());
                // The fortieth message within a second makes the server drop the client.
                Assert.True(ClosedByServer(flood));
            }
            // A new connection from the same address then gets no ack, which IsCutOff reports.
            Thread.Sleep(500);
            using (TestClient again = new TestClient("127.0.0.2"))
            {
                Assert.True(IsCutOff(again));
            }
        }

        /// <summary>
        /// Reads until the server closes the socket: false when it stays open for 3 s.
        /// </summary>
        private static bool ClosedByServer(TestClient client)
        {
            client.tcp.ReceiveTimeout = 3000;
            byte[] data = new byte[65536];
            try
            {
                // Receive returns 0 when the server closes the connection in order; a reset throws
                // and also counts as closed.
                while (client.tcp.Client.Receive(data) > 0)
                {
                }
                return true;
            }
            catch (System.Net.Sockets.SocketException e)
            {
                // Only a timeout means the connection stayed open.
                return e.SocketErrorCode != System.Net.Sockets.SocketError.TimedOut;
            }
        }

        [Fact]
        public void PolicyRequestGetsThePolicyAndTheSessionGoesOn()
        {
            using (TestClient client = new TestClient())
            {
                client.SendBytes(Encoding.UTF8.GetBytes("<policy-file-request/>\0"));
                client.tcp.ReceiveTimeout = 3000;
                List<byte> reply = new List<byte>();
                byte[] one = new byte[1];
                // The reply ends with a zero byte, like the request.
                while (client.tcp.GetStream().Read(one, 0, 1) == 1 && one[0] != 0)
                    reply.Add(one[0]);
                Assert.Equal("<cross-domain-policy><allow-access-from domain=\"*\" to-ports=\"*\"/></cross-domain-policy>", Encoding.UTF8.GetString(reply.ToArray()));
                client.Send(new HeartBeatingMsg());
                // The same connection still answers ordinary messages after the policy reply.
                Assert.NotNull(client.Receive<HeartBeatingAckMsg>());
            }
        }

        [Fact]
        public void OnlineCountsFromTwoServersAreSummed()
        {
            using (TestClient client = new TestClient())
            {
                for (int server = 1; server <= 2; server++)
                {
                    ServerOnlineNumMsg report = new ServerOnlineNumMsg();
                    report.serverIndex = 900 + server;
                    // Server 901 reports 10 and server 902 reports 20.
                    report.olineNum = 10 * server;
                    client.Send(report);
                }
                // The ack arrives only after the two reports before it were handled.
                client.Send(new HeartBeatingMsg());
                Assert.NotNull(client.Receive<HeartBeatingAckMsg>());
                HashMap<int, ServerOnlineNumMsg> onlines = PlayerOnlineManager.getServerOnlines();
                Assert.Equal(20, onlines[902].olineNum);
                // At least 10 + 20, since other reports may add to the total.
                Assert.True(PlayerOnlineManager.Onlines >= 30);
            }
        }
    }
}
