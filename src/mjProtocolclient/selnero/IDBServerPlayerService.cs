using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;

namespace mjProtocolclient.selnero
{
   /// <summary>
   /// This program's window on the DB server, which keeps the players.
   /// </summary>
   public interface IDBServerPlayerService
   {
       /// <summary>
       /// Supplies the index used for the next robot player.
       /// </summary>
       int getNextRobotIndex();
       /// <summary>
       /// The player with this account, or null.
       /// </summary>
       Player getPlayerByAccount(string account);
       Player getPlayerByID(string playerID);
       Player getPlayerByIndex(int playerIndex);
       /// <summary>
       /// The players with this name (a search by name).
       /// </summary>
       List<Player> getPlayersByName(string playerName);
       /// <summary>
       /// Stores a new player, or the changes made to one already stored.
       /// </summary>
       void savePlayer(Player pl);
       /// <summary>
       /// Keeps the record of one player's result in one hand of a VIP table.
       /// </summary>
       void addVipGameRecord(VipGameRecord record);
       /// <summary>
       /// The hand records of the VIP table whose record key (RoomID) is roomID.
       /// </summary>
       List<VipGameRecord> getVipGameRecords(string roomID);
       /// <summary>
       /// Keeps the record of a VIP table that ended, for one player who played at it.
       /// </summary>
       void addVipRoomRecord(string playerID, VipRoomRecord record);
       List<VipRoomRecord> getVipRoomRecords(string playerID);
   }
}
