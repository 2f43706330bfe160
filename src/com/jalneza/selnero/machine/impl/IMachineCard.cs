/*
 * Per-operation card handlers that all take the same GameTable, Player and
 * PlayerOperationNotifyMsg arguments; IMachineService.factoryMachine hands out an implementation
 * for a given player.
 */
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.game;
using com.jalneza.selnero.msg;

namespace com.jalneza.selnero.machine.impl
{
    public interface IMachineCard
    {
        void chu_card(GameTable gt, Player player, PlayerOperationNotifyMsg msg);
        void ting_card(GameTable gt, Player player, PlayerOperationNotifyMsg msg);	
        void chi_card(GameTable gt, Player player, PlayerOperationNotifyMsg msg);	
        void peng_card(GameTable gt, Player player, PlayerOperationNotifyMsg msg);	
        void gang_card(GameTable gt, Player player, PlayerOperationNotifyMsg msg);	
    }
}
