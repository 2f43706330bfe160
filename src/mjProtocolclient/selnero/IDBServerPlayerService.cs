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
       /// <summary>
       /// Stores a new player.
       /// </summary>
       void addPlayer(Player pl);
   }
}
