/*
 * Covers the robot players. One test creates a VIP room with the robots' wait set to zero and
 * expects three robots to fill it. It then plays one hand to a record and checks that the robot
 * count falls back afterwards. The other tests call GeneralMachine's discard choice directly and
 * check that MachineService picks the play by robot level and obeys the robot limit. A config para
 * changed by a test applies to the whole server, so each one is restored in finally.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.game;
using com.jalneza.selnero.machine.impl;
using com.jalneza.selnero.msg;
using mjProtocolclient.selnero.update;
using Xunit;

// The robot tests shorten the robots' wait for every table of the one server.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameServer.Tests
{
    public class RobotTests
    {
        /// <summary>
        /// Looks a para up through the system config bean; setting ValueInt on the returned object
        /// is how these tests change the server's setting.
        /// </summary>
        private static SystemConfigPara Para(int id)
        {
            return ((ISystemConfigService)SpringService.getBean("sysConfigService")).getPara(id);
        }

        [Fact]
        public void RobotsFillAWaitingVipTableAndPlayItToTheEnd()
        {
            int port = TestServer.Port;
            // The robot count is taken before the room is made, so the later checks are relative
            // to robots left by other tests.
            int before = GameServerStart.machineService.get_machine_num();
            int wait = Para(1014).ValueInt;
            Para(1014).ValueInt = 0;
            try
            {
                using (TestClient client = new TestClient())
                {
                    Player me = AccountTests.Register(client, AccountTests.NewAccount()).player;
                    // Replaces the registered player with the server's own object, whose hand
                    // PlayHand reads.
                    me = ((mjProtocolclient.selnero.IDBServerPlayerService)SpringService.getBean("playerService")).getPlayerByIndex(me.PlayerIndex);
                    CreateVipRoomMsg create = new CreateVipRoomMsg();
                    create.roomID = 4;
                    create.psw = "pw";
                    create.quanNum = 1;
                    client.Send(create);
                    GameStartMsg start = client.Receive<GameStartMsg>(10000);
                    Assert.NotNull(start);
                    // A GameStartMsg within 10 seconds and three more robots mean the other three
                    // seats were filled by robots.
                    Assert.Equal(before + 3, GameServerStart.machineService.get_machine_num());

                    PlayHand(client, me);
                    client.Send(new VipRoomRecordMsg());
                    Assert.Single(client.Receive<VipRoomRecordAckMsg>().records);
                    // Once the hand has ended and its record exists, the robot count is back where
                    // it started, so the three robots were released.
                    Assert.Equal(before, GameServerStart.machineService.get_machine_num());
                }
            }
            finally
            {
                Para(1014).ValueInt = wait;
            }
        }

        /// <summary>
        /// The client discards what it drew (its first tile after a claim) and takes nothing.
        /// </summary>
        private static void PlayHand(TestClient client, Player me)
        {
            // Loops until the hand's GameUpdateMsg, and a null from the 20-second receive fails
            // the test.
            while (true)
            {
                NetMsgBase msg = client.Receive(20000);
                Assert.NotNull(msg);
                if (msg is GameUpdateMsg)
                    return;
                PlayerOperationNotifyMsg notify = msg as PlayerOperationNotifyMsg;
                if (notify == null)
                    continue;
                PlayerTableOperationMsg answer = new PlayerTableOperationMsg();
                answer.player_table_pos = me.TablePos;
                // A discard is made whenever the 0x10 bit is offered, and any other offer is
                // cancelled with 0x80, so this client never claims.
                if ((notify.operation & 0x10) != 0)
                {
                    answer.operation = 0x10;
                    answer.card_value = notify.target_card != 0 ? notify.target_card : me.getCardsInHand()[0];
                }
                else
                {
                    answer.operation = 0x80;
                }
                client.Send(answer);
            }
        }

        [Fact]
        public void GeneralMachineDiscardsALoneTileFirst()
        {
            GeneralMachine gm = new GeneralMachine();
            // 0x01, 0x17 and 0x27 are all lone tiles here, and with 0x14 drawn the expected choice
            // is 0x01.
            List<byte> hand = new List<byte> { 0x01, 0x05, 0x05, 0x13, 0x14, 0x17, 0x27 };
            Assert.Equal(0x01, gm.chupai_call(hand, 0x14));
            hand.Remove(0x01);
            // the tile just drawn goes first when it is lone too
            Assert.Equal(0x17, gm.chupai_call(hand, 0x17));
            // no lone tile: one with only a gap neighbour goes before pairs and runs
            List<byte> gap = new List<byte> { 0x05, 0x05, 0x13, 0x14, 0x21, 0x23 };
            Assert.Equal(0x21, gm.chupai_call(gap, 0));
            List<byte> pairsAndRuns = new List<byte> { 0x05, 0x05, 0x13, 0x14 };
            // With only a pair and a run left, 0x13 from the run is expected to go before the
            // pair.
            Assert.Equal(0x13, gm.chupai_call(pairsAndRuns, 0));
        }

        [Fact]
        public void RobotLevelPicksThePlayAndTheLimitCapsTheRobots()
        {
            MachineService service = new MachineService();
            Player robot = new Player();
            // Level 0 gives a TuoGuan and level 1 a GeneralMachine.
            service.set_machine_level(robot, 0);
            Assert.IsType<TuoGuan>(service.factoryMachine(robot));
            service.set_machine_level(robot, 1);
            Assert.IsType<GeneralMachine>(service.factoryMachine(robot));

            int port = TestServer.Port;
            int limit = Para(1013).ValueInt;
            // With a limit of 1, create_machine adds only one robot, so the table holds the person
            // and that robot.
            Para(1013).ValueInt = 1;
            try
            {
                Player person = new Player();
                person.PlayerID = UUIDGenerator.generatorUUID();
                GameRoom room = GameServerStart.gameLogic.getRoom(1);
                // The person enters room 1, and the id of the table it gets is then read back from
                // TableID.
                GameServerStart.gameLogic.enter_room(person, 1);
                GameTable gt = room.getTable(person.TableID, false);
                service.create_machine(room, gt);
                Assert.Equal(2, gt.PlayerNum);
                Assert.Single(service.GetMachines());
                // The one robot created has level 1.
                Assert.Equal(1, service.GetMachines()[0].RobotLevel);
            }
            finally
            {
                Para(1013).ValueInt = limit;
            }
        }
    }
}
