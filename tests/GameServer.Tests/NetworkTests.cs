/*
 * Tests the framing layer. Heartbeat and link validation requests sent over TCP each get their own
 * acknowledgement, and frames that arrive joined or split are each handled exactly once. An idle
 * client is sent a heartbeat by the server, and MsgEncoder and MsgDecoder round trip a message to
 * the same class.
 */
using System;
using System.Threading;
using com.jalneza.base_Renamed.msg.system;
using com.jalneza.base_Renamed.networkbase;
using Xunit;

namespace GameServer.Tests
{
    public class NetworkTests
    {
        [Fact]
        public void HeartbeatAndLinkValidationAreAnsweredOverTcp()
        {
            using (TestClient client = new TestClient())
            {
                client.Send(new HeartBeatingMsg());
                Assert.NotNull(client.Receive<HeartBeatingAckMsg>());
                client.Send(new LinkValidationMsg());
                Assert.NotNull(client.Receive<LinkValidationMsgAck>());
            }
        }

        [Fact]
        public void JoinedAndSplitFramesAreEachHandledOnce()
        {
            using (TestClient client = new TestClient())
            {
                // TestClient.Frame gives the bytes of one whole frame, which are then written raw
                // so the test controls how they reach the server.
                byte[] hb = TestClient.Frame(new HeartBeatingMsg());
                byte[] lv = TestClient.Frame(new LinkValidationMsg());
                // Both frames go out in one write, and the server must split them and answer each.
                byte[] joined = new byte[hb.Length + lv.Length];
                hb.CopyTo(joined, 0);
                lv.CopyTo(joined, hb.Length);
                client.SendBytes(joined);
                Assert.NotNull(client.Receive<HeartBeatingAckMsg>());
                Assert.NotNull(client.Receive<LinkValidationMsgAck>());

                // The first five bytes go alone and the pause lets them arrive before the rest, so
                // the server has to hold a partial frame until it is complete.
                client.SendBytes(hb[..5]);
                Thread.Sleep(200);
                client.SendBytes(hb[5..]);
                Assert.NotNull(client.Receive<HeartBeatingAckMsg>());
                // A second acknowledgement within 500 ms would mean the split frame was handled
                // twice.
                Assert.Null(client.Receive<HeartBeatingAckMsg>(500));
            }
        }

        [Fact]
        public void ServerSendsHeartbeatToAnIdleClient()
        {
            using (TestClient client = new TestClient())
            {
                // The client sends nothing, so the server must start the heartbeat itself within 9
                // seconds.
                Assert.NotNull(client.Receive<HeartBeatingMsg>(9000));
            }
        }

        [Fact]
        public void EncodedMessageDecodesToTheSameClass()
        {
            // Long enough to make the frame grow past its first 256 bytes.
            LinkValidationMsg msg = new LinkValidationMsg();
            msg.checkKey = new string('k', 250);
            msg.linkName = "name";
            NetMsgBase back = MsgDecoder.decode(MsgEncoder.encode(msg));
            LinkValidationMsg link = Assert.IsType<LinkValidationMsg>(back);
            Assert.Equal(msg.checkKey, link.checkKey);
            Assert.Equal("name", link.linkName);
        }
    }
}
