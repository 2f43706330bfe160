using com.jalneza.base_Renamed.domain;

namespace mjProtocolclient.selnero
{
   public interface IDBServerPlayerService
   {
       /// <summary>
       /// Supplies the index used for the next robot player.
       /// </summary>
       int getNextRobotIndex();
   }
}
