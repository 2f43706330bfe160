/*
 * Creates robot players to fill empty seats and answers the game's prompts for them.
 * create_machine builds each robot, records it in Machines by player index and seats it through
 * the game logic; death_machine removes it again. The game logic hands prompts to post_msg, which
 * only queues them. MachineThread calls thread_deal_msg, which answers up to 10 per call through
 * machine_op_card. The answer is chosen from the prompt's operation bits, and the card play goes
 * to a shared strategy picked by robot level.
 */
using System;
using System.Collections.Generic;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.machine;
using com.jalneza.selnero.machine.impl;
using com.jalneza.selnero.msg;
using mjProtocolclient.selnero.update;
using System.Collections;

namespace com.jalneza.selnero.machine.impl
{
    public class MachineService : IMachineService
    {
        /// <summary>
        /// Robots keyed by player index. Its Count is checked against the configured robot limit,
        /// and the map is cleared outright after repeated refusals.
        /// </summary>
        private Dictionary<int, Player> Machines = new Dictionary<int, Player>();

        Queue<MachineCache> playerOptMsg = new Queue<MachineCache>();

        /// <summary>
        /// Counts seats that create_machine could not fill because of the limit. The field is
        /// static, so every instance shares it.
        /// </summary>
        public static int limitBlockedNum = 0;

        /// <summary>
        /// One queued prompt: the table, the robot and the message, answered later on the machine
        /// thread.
        /// </summary>
        public class MachineCache
        {
            private MachineService enclosingInstance;
            public GameTable gt;
            public Player pl;
            public PlayerOperationNotifyMsg msg;

            private void InitBlock(MachineService enclosingInstance)
            {
                this.enclosingInstance = enclosingInstance;
            }

            public MachineService Enclosing_Instance
            {
                get
                {
                    return enclosingInstance;
                }
            }

            public MachineCache(MachineService enclosingInstance)
            {
                InitBlock(enclosingInstance);
            }
        }

        /// <summary>
        /// Single shared strategies: every robot of a level uses the same object.
        /// </summary>
        private IMachineCard tuoguan = new TuoGuan();
        private IMachineCard general = new GeneralMachine();

        public MachineService()
        {
            InitBlock();
        }
        private void InitBlock()
        {
        }

        virtual public void create_machine(GameRoom gr, GameTable gt)
        {
            Console.WriteLine("Machines.Count:" + Machines.Count);
            if (gt.Full)
            {
                return;
            }
            // One robot per empty seat, unless the limit stops the loop.
            int num = gt.MaxPlayer - gt.PlayerNum;
            ISystemConfigService cfgService = (ISystemConfigService)SpringService.getBean("sysConfigService");
            int limit_num = cfgService.get_robotLimitNum();
            for (int i = 0; i < num; i++)
            {
                // At the limit the loop stops. On the 21st blocked seat since the last reset,
                // Machines is emptied and the counter restarts at 0. That call still stops, so the
                // next call can create robots again.
                if (Machines.Count >= limit_num)
                {
                    limitBlockedNum++;
                    if (limitBlockedNum > 20)
                    {
                        Machines.Clear();
                        limitBlockedNum = 0;
                    }
                    Console.WriteLine("MachineService.limitBlockedNum=" + limitBlockedNum);
                    break;
                }
                Player pl = new Player();
                pl.PlayerID = UUIDGenerator.generatorUUID();
                pl.PlayerName = RobotHelper.getRandomName();
                pl.HeadImg = RobotHelper.getRandomHeadImg();
                // Head images above 4 get Sex 0, the rest Sex 1.
                if (pl.HeadImg > 4)
                {
                    pl.Sex = 0;
                }
                else
                {
                    pl.Sex = 1;
                }
                pl.Robot = true;
                pl.Robotlevel = 1;
                pl.Robotgamenum = RobotHelper.getRandomPlayerNum();
                pl.CanFriend = 1;
                pl.Online = true;
                pl.RoomID = gt.RoomID;
                System.Random r = new System.Random();
                // per is Dizhu*30 times a draw from 0 to 99, and the gold is the room price plus
                // per, pulled inside the room's range. For Dizhu 10, a draw of 50 and price 1000,
                // r2 is 16000; with maxGold 10000 it becomes 9901. A value below minGold becomes
                // minGold+99.
                int per = gt.Dizhu * 30 * r.Next(100);
                int r2 = gr.price + per;
                if (r2 < gr.minGold)
                    r2 = gr.minGold + 99;
                else if (r2 > gr.maxGold)
                    r2 = gr.maxGold - 99;
                pl.Gold = r2;
                pl.PlayerIndex = SystemConfig.gameLogic.getPlayerService().getNextRobotIndex();

                // Dictionary.Add throws ArgumentException for an index already present, before the
                // robot enters a room.
                Machines.Add(pl.PlayerIndex, pl);

                // VIP tables are joined with the table's stored password hash; other robots enter
                // by room ID.
                if (gt.VipTable)
                {
                    EnterVipRoomMsg enMsg = new EnterVipRoomMsg();
                    enMsg.tableID = gt.TableID;
                    enMsg.psw = gt.VipPswMd5;
                    enMsg.roomID = gr.roomID;
                    SystemConfig.gameLogic.enterVipRoom(enMsg, pl);
                }
                else
                {
                    SystemConfig.gameLogic.enter_room(pl, gt.RoomID);
                }
            }
        }

        /// <summary>
        /// Prompts are only queued here; thread_deal_msg answers them later. Producers and the
        /// consumer hold the queue's lock.
        /// </summary>
        virtual public void post_msg(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            MachineCache mc = new MachineCache(this);
            mc.gt = gt;
            mc.pl = pl;
            mc.msg = msg;
            lock (playerOptMsg)
            {
                playerOptMsg.Enqueue(mc);
            }
        }

        virtual public void thread_deal_msg()
        {
            // Up to 10 prompts per call, so with MachineThread's 20 ms sleep at most about 500 per
            // second. The count is read without the lock because this method is the only consumer,
            // so the queue can only have grown. An exception in machine_op_card leaves the rest
            // for the next call.
            int num = playerOptMsg.Count > 10 ? 10 : playerOptMsg.Count;
            while (num > 0)
            {
                MachineCache mc;
                lock (playerOptMsg)
                {
                    mc = playerOptMsg.Dequeue();
                }
                machine_op_card(mc.gt, mc.pl, mc.msg);
                num--;
            }
        }

        virtual public void newset_machinetime(Player pl, GameTable gt)
        {
            // Both times are stamped from one reading, so they match.
            long time = DateService.CurrentUtilDate.Ticks;
            pl.InRoomWaitOtherTime = time;
            gt.NewWaitOtherPlayerTime = time;
        }

        virtual public void reset_machinetime(GameTable gt)
        {
            // Zero clears the wait times on the table and on every seated player.
            gt.NewWaitOtherPlayerTime = 0;
            foreach (Player pl in gt.getPlayers())
            {
                pl.InRoomWaitOtherTime = 0;
            }
        }

        virtual public void reset_machinetime_current(GameTable gt)
        {
            long now = DateService.CurrentUtilDate.Ticks;
            gt.NewWaitOtherPlayerTime = now;
            foreach (Player pl in gt.getPlayers())
            {
                pl.InRoomWaitOtherTime = now;
            }
        }

        virtual public IMachineCard factoryMachine(Player pl)
        {

            IMachineCard machineCard = null;
            // Level 0 maps to TuoGuan and level 1 to GeneralMachine. Any other level gives null:
            // the machine_* caller then throws NullReferenceException, which MachineThread logs,
            // and that prompt is lost.
            switch (pl.RobotLevel)
            {
                case 0:
                    machineCard = tuoguan;
                    break;
                case 1:
                    machineCard = general;
                    break;
                default:
                    break;
            }

            return machineCard;
        }


        /// <summary>
        /// A prompt that matches no branch gets no answer.
        /// </summary>
        virtual public void machine_op_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            //出牌，胡，杠，碰，吃
            PlayerTableOperationMsg ack = null;
            // The bits are tested in priority order: win, chi, kong (an, ming or bu gang), then
            // peng. Discard is taken only when the operation is exactly CHU, and the robot passes
            // (CANCEL) only when it equals DU_HAI_DI.
            if ((msg.operation & GameConstant.MAHJONG_OPERTAION_HU) == GameConstant.MAHJONG_OPERTAION_HU)
            {//胡
                ack = new PlayerTableOperationMsg();
                ack.operation = GameConstant.MAHJONG_OPERTAION_HU;
                ack.player_table_pos = pl.TablePos;

                // The card is the first nonzero of target_card, chi_card_value and
                // peng_card_value, in that order.
                if (msg.target_card != 0)
                    ack.card_value = msg.target_card;
                else if (msg.chi_card_value != 0)
                    ack.card_value = msg.chi_card_value;
                else
                    ack.card_value = msg.peng_card_value;

                SystemConfig.gameLogic.playerOperation(ack, pl);
            }
            else if ((msg.operation & GameConstant.MAHJONG_OPERTAION_CHI) == GameConstant.MAHJONG_OPERTAION_CHI)
            {//吃牌
                machine_chi(gt, pl, msg);
            }
            else if ((msg.operation & GameConstant.MAHJONG_OPERTAION_AN_GANG) == GameConstant.MAHJONG_OPERTAION_AN_GANG
                 || (msg.operation & GameConstant.MAHJONG_OPERTAION_MING_GANG) == GameConstant.MAHJONG_OPERTAION_MING_GANG
                || (msg.operation & GameConstant.MAHJONG_OPERTAION_BU_GANG) == GameConstant.MAHJONG_OPERTAION_BU_GANG)
            {
                machine_gang(gt, pl, msg);
            }
            else if ((msg.operation & GameConstant.MAHJONG_OPERTAION_PENG) == GameConstant.MAHJONG_OPERTAION_PENG)
            {
                machine_peng(gt, pl, msg);
            }
            else if (msg.operation == GameConstant.MAHJONG_OPERTAION_CHU)
            {
                machine_chu_card(gt, pl, msg);
            }
            else if (msg.operation == GameConstant.MAHJONG_OPERTAION_DU_HAI_DI)
            {
                //机器人过
                ack = new PlayerTableOperationMsg();
                ack.operation = GameConstant.MAHJONG_OPERTAION_CANCEL;
                ack.player_table_pos = pl.TablePos;

                SystemConfig.gameLogic.playerOperation(ack, pl);
            }
        }

        virtual public void machine_chu_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            IMachineCard machineCard = factoryMachine(pl);
            machineCard.chu_card(gt, pl, msg);

        }

        virtual public void machine_ting(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            IMachineCard machineCard = factoryMachine(pl);
            machineCard.ting_card(gt, pl, msg);
        }

        virtual public void machine_hu(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
        }
        public virtual void death_machine(ref int playerIndex)
        {
            // Removing an index that is not present does nothing.
            Machines.Remove(playerIndex);
        }

        public virtual int get_machine_num()
        {
            return Machines.Count;
        }
        public virtual List<Player> GetMachines()
        {
            // A copy of the current robots; changing the list does not change Machines.
            return new List<Player>(Machines.Values);
        }

        public virtual void machine_peng(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            IMachineCard machineCard = factoryMachine(pl);
            machineCard.peng_card(gt, pl, msg);
        }
        public virtual void machine_chi(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            IMachineCard machineCard = factoryMachine(pl);
            machineCard.chi_card(gt, pl, msg);
        }
        public virtual void machine_gang(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            IMachineCard machineCard = factoryMachine(pl);
            machineCard.gang_card(gt, pl, msg);
        }

        public virtual void set_machine_level(Player pl, int level)
        {
            pl.Robotlevel = level;
        }
    }
}
