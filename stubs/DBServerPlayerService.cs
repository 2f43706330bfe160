// Stand-in for the DB server, which is not part of this program: the players are kept in
// memory for as long as the server runs, and are gone when it stops.
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;

namespace mjProtocolclient.selnero
{
    /// <summary>
    /// Keeps players in memory by account, player id and index, and the VIP records; robots get
    /// indexes of their own.
    /// </summary>
    public class DBServerPlayerService : IDBServerPlayerService
    {
        private object sync = new object();
        private Dictionary<string, Player> byAccount = new Dictionary<string, Player>();
        private Dictionary<string, Player> byID = new Dictionary<string, Player>();
        private Dictionary<int, Player> byIndex = new Dictionary<int, Player>();
        private List<VipGameRecord> vipGameRecords = new List<VipGameRecord>();
        private Dictionary<string, List<VipRoomRecord>> vipRoomRecords = new Dictionary<string, List<VipRoomRecord>>();
        private int lastRobotIndex = 10000;

        /// <summary>
        /// Robot indexes count up from 10001, below the players' (para 1012 starts them at
        /// 100000).
        /// </summary>
        virtual public int getNextRobotIndex()
        {
            lock (sync)
            {
                return ++lastRobotIndex;
            }
        }

        virtual public Player getPlayerByAccount(string account)
        {
            lock (sync)
            {
                Player pl;
                return account != null && byAccount.TryGetValue(account, out pl) ? pl : null;
            }
        }

        virtual public Player getPlayerByID(string playerID)
        {
            lock (sync)
            {
                Player pl;
                return playerID != null && byID.TryGetValue(playerID, out pl) ? pl : null;
            }
        }

        virtual public Player getPlayerByIndex(int playerIndex)
        {
            lock (sync)
            {
                Player pl;
                return byIndex.TryGetValue(playerIndex, out pl) ? pl : null;
            }
        }

        virtual public List<Player> getPlayersByName(string playerName)
        {
            lock (sync)
            {
                List<Player> found = new List<Player>();
                foreach (Player pl in byID.Values)
                {
                    if (pl.PlayerName == playerName)
                        found.Add(pl);
                }
                return found;
            }
        }

        virtual public void addVipGameRecord(VipGameRecord record)
        {
            lock (sync)
            {
                vipGameRecords.Add(record);
            }
        }

        virtual public List<VipGameRecord> getVipGameRecords(string roomID)
        {
            lock (sync)
            {
                return vipGameRecords.FindAll(r => r.RoomID == roomID);
            }
        }

        virtual public void addVipRoomRecord(string playerID, VipRoomRecord record)
        {
            lock (sync)
            {
                if (!vipRoomRecords.ContainsKey(playerID))
                    vipRoomRecords[playerID] = new List<VipRoomRecord>();
                vipRoomRecords[playerID].Add(record);
            }
        }

        virtual public List<VipRoomRecord> getVipRoomRecords(string playerID)
        {
            lock (sync)
            {
                List<VipRoomRecord> records;
                return vipRoomRecords.TryGetValue(playerID, out records) ? new List<VipRoomRecord>(records) : new List<VipRoomRecord>();
            }
        }

        virtual public void savePlayer(Player pl)
        {
            lock (sync)
            {
                if (!string.IsNullOrEmpty(pl.Account))
                    byAccount[pl.Account] = pl;
                byID[pl.PlayerID] = pl;
                byIndex[pl.PlayerIndex] = pl;
            }
        }
    }
}
