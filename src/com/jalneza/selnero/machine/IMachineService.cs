/*
 * Service contract for machine players at game tables: create_machine works per room and table,
 * machine timing is set or reset per table, and post_msg and thread_deal_msg sit beside
 * per-operation machine_ handlers that each take a table, player and PlayerOperationNotifyMsg.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.machine.impl;
using com.jalneza.selnero.msg;

namespace com.jalneza.selnero.machine
{
    public interface IMachineService
    {
        void create_machine(GameRoom room, GameTable gt);//虚拟玩家
        void newset_machinetime(Player player, GameTable gt);
        void reset_machinetime(GameTable gt);
        void machine_gang(GameTable gt, Player player, PlayerOperationNotifyMsg msg);

        /// <summary>
        /// Produces an IMachineCard for the given player; that interface carries the per-operation
        /// card handlers.
        /// </summary>
        IMachineCard factoryMachine(Player player);

        void set_machine_level(Player player, int level);
        int get_machine_num();
        /// <summary>
        /// The id is passed by ref, so an implementation may change the caller's variable.
        /// </summary>
        void death_machine(ref int id);

        void post_msg(GameTable gt, Player player, PlayerOperationNotifyMsg msg);
        void thread_deal_msg();
        void machine_chu_card(GameTable gt, Player player, PlayerOperationNotifyMsg msg);
        void machine_peng(GameTable gt, Player player, PlayerOperationNotifyMsg msg);
        void machine_ting(GameTable gt, Player player,PlayerOperationNotifyMsg msg);
        void machine_hu(GameTable gt, Player player, PlayerOperationNotifyMsg msg);
        void machine_op_card(GameTable gt, Player player, PlayerOperationNotifyMsg msg);
        List<Player> GetMachines();
        void reset_machinetime_current(GameTable gt);
    }
}
