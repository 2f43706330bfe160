/*
 * Entry points taking a Player for table operations, VIP-room entry and room entry;
 * getPlayerService hands out an IDBServerPlayerService.
 */
using com.jalneza.selnero.msg;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.domain;

namespace mjProtocolclient.selnero.common
{
   public interface IgameLogic
   {
       void playerOperation(PlayerTableOperationMsg tablemsg,Player pl);
       void enterVipRoom(EnterVipRoomMsg msg,Player play);
       void enter_room(Player play,int p);
       IDBServerPlayerService getPlayerService();
   }
}
