/*
 * Holds one room's settings and tables and seats players in them. enterRoom fills a single open
 * table, stores a newly created table in the table map, and drops the open reference once the
 * table is full so the next player starts a new one. createVipTable builds a table for each
 * creator and records its id on the player. Tables are found by id with getTable or by VIP number
 * with getVipTableByVipTableID, and beforeRecycle removes them. PlayerNum reports a count with a
 * random floor.
 */
using System;
using com.jalneza.base_Renamed.constant;
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.object_Renamed;
using DateService = com.jalneza.selnero.common.DateService;
using RandomNumberUUID = com.jalneza.selnero.common.RandomNumberUUID;

namespace com.jalneza.selnero.domain
{
	
	public class GameRoom : BaseObject
	{
		virtual public int PlayerNum
		{
			get
			{
				// The first read while playerNum is 0 draws a base of 51 / (roomID + 1) plus 0 to
				// 36; for roomID 2 that gives 17 to 53. roomID must not be -1, which would divide
				// by zero.
				if (playerNum == 0)
				{
					base_num = 51 / (roomID + 1) + (int) (SupportClass.Random.NextDouble() * 37);
					playerNum = base_num;
				}
				return playerNum;
			}
			
			// Setting 0 draws a new random base. Negative values are ignored, and a count below the
			// base is raised to it.
			set
			{
				if (value == 0)
				{
					base_num = 51 / (roomID + 1) + (int) (SupportClass.Random.NextDouble() * 37);
					value = base_num;
				}

				// Example: with base_num 20, setting 15 stores 20 and setting 25 stores 25.
				if (value >= 0)
				{
					//最小房间人数有限制
					if (value < base_num)
						value = base_num;
					playerNum = value;
				}
			}
			
		}
		
		public int roomID;
		public int cfgId = 0;
		public int price;
		public int minGold = 0;
		public int maxGold = 0;
		public int roomType = 0;
		public int serviceFee = 0;
		
		private GameTable workingTable = null;
		private Dictionary<string , GameTable> playingTablesMap = new Dictionary<string, GameTable>();
		
		private byte[] lockObject;
		
		public bool isHuNan = false;
		
		public int supportNewPlayWay = 0;
		
		public GameRoom()
		{
			InitBlock();
			lockObject = new byte[0];
		}
		
		/// <summary>
		/// The order of these calls defines the serialized layout, so moving a line changes which
		/// field each value lands in. cfgId, serviceFee and isHuNan are not included.
		/// </summary>
		override public void  serialize(ObjectSerializer ar)
		{
			roomID = ar.sInt(roomID);
			price = ar.sInt(price);
			minGold = ar.sInt(minGold);
			maxGold = ar.sInt(maxGold);
			roomType = ar.sInt(roomType);
			playerNum = ar.sInt(playerNum);
			fixedGold = ar.sInt(fixedGold);
			
			supportNewPlayWay = ar.sInt(supportNewPlayWay);
		}
		
		/// <summary>
		/// Returns null for a null, empty or unknown id. isSinglePlayer has no effect on the
		/// lookup.
		/// </summary>
		virtual public GameTable getTable(System.String tableID, bool isSinglePlayer)
		{
			if (tableID == null || tableID.Length < 1)
			{
				return null;
			}

		    GameTable gameTable = null;
            playingTablesMap.TryGetValue(tableID, out gameTable);
			return gameTable;
		}
		
		/// <summary>
		/// VIP房
		/// </summary>
		/// <param name="vipTableID"></param>
		/// <returns></returns>
		virtual public GameTable getVipTableByVipTableID(int vipTableID)
		{
			// Scans every table and returns the first VIP table with this number, or null.
			foreach (GameTable gt in playingTablesMap.Values)
			{
				if (gt.VipTable && gt.VipTableID == vipTableID)
				{
					return gt;
				}
			}
			return null;
		}
		
		virtual public GameTable createVipTable(System.String psw, Player pl)
		{
			GameTable playerTable = null;
			// A creator whose recorded table is still in the map gets that table back, so repeated
			// calls make no second table. An id that is no longer in the map falls through, and a
			// new table replaces it on the player.
			if (pl.VipTableID != null && playingTablesMap.TryGetValue(pl.VipTableID, out playerTable) && playerTable != null)
			{
				return playerTable;
			}

		    GameTable table = new GameTable();
			playingTablesMap.Add(table.TableID, table);
			
			table.State = GameConstant.GAME_TABLE_STATE_WAITING_PLAYER;
			
			int vipTableID = RandomNumberUUID.DestopRandomNumber;
			
			Console.Out.WriteLine("create table=" + table.TableID + "vipTableID=" + vipTableID);
			
			table.VipTableID = vipTableID;
			// The password is stored exactly as passed in.
			table.VipPswMd5 = psw;
			table.CreatorPlayerID = pl.PlayerID;
			table.CreatorPlayerName = pl.PlayerName;
			table.CreatorPlayerIndex = pl.PlayerIndex;
			
			table.RoomID = roomID;
			table.RoomType = roomType;
			
			table.enterTable(pl);
			pl.VipTableID = table.TableID;
			
			pl.RoomID = roomID;
			pl.TableID = table.TableID;
			
			return table;
		}
		
		internal virtual void  set_up_default_table_rule(GameTable gt, int mjType)
		{
			// Sets 516 whatever mjType is.
			gt.Vip_rule = 516;
		}
		
		virtual public int get_default_vip_table_rule(int mjType)
		{
			// Returns 0 for any mjType.
			int rule = 0;
		
			return rule;
		}
		
		virtual public GameTable enterRoom(Player pl, int mjType)
		{
			GameTable gt = null;
			
			bool newTable = false;
			// newTable stays false, so a table is created only when no open table exists.
			if (workingTable == null || newTable)
			{
				workingTable = new GameTable();
				Console.Out.WriteLine("create table=" + workingTable.TableID);
				
				// 创建一个新的对局时,就把这个对局保存到房间对局池中
				playingTablesMap.Add(workingTable.TableID, workingTable);
				
				workingTable.State = GameConstant.GAME_TABLE_STATE_WAITING_PLAYER;
			}
			else
			{
				// A player already seated at the open table is removed and their seat freed first,
				// so entering again does not take two seats.
				int seatIndex = workingTable.findPlayerIndex(pl);
				if (seatIndex >= 0)
				{
					workingTable.removePlayer(pl.PlayerID);
					workingTable.addFreePos(pl.TablePos);
				}
			}
			
			// In non-VIP rooms the table rule is set again on every entry.
			if (roomType != GameConstant.ROOM_TYPE_VIP)
			{
				set_up_default_table_rule(workingTable, mjType);
			}
			
			pl.clear_game_state();
			
			workingTable.Dizhu = price;
			
			workingTable.enterTable(pl);
			workingTable.RoomType = roomType;
			
			gt = workingTable;
			gt.RoomID = roomID;
			pl.TableID = gt.TableID;
			pl.RoomID = roomID;
			pl.GameState = GameConstant.PALYER_GAME_STATE_IN_TABLE_READY;
			// Goes through the getter and the setter, so the count rises by one but never drops
			// below the random base.
			PlayerNum = PlayerNum + 1;
			
			if (workingTable.Full)
			{
				// When the table fills, it gets a ready time. Unless it is waiting for players to
				// continue, it moves to READY_GO, and non-VIP rooms pick a random dealer seat from
				// 0 to MaxPlayer − 1. Clearing workingTable afterwards makes the next entrant
				// start a new table while gt still returns this one.
				workingTable.ReadyTime = DateService.CurrentUtilDate.Ticks;
				
				// 开始游戏
				if (gt.State != GameConstant.GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE)
				{
					// 更新对局的状态
					workingTable.State = GameConstant.GAME_TABLE_STATE_READY_GO;
					
					if (roomType != GameConstant.ROOM_TYPE_VIP)
					{
						Random rnd = new Random();
						workingTable.DealerPos = rnd.Next(workingTable.MaxPlayer);
					}
				}
				workingTable = null;
			}
			else
			{
				if (gt.State != GameConstant.GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE)
				{
					// 等待，更新对局的状态
					workingTable.State = GameConstant.GAME_TABLE_STATE_WAITING_PLAYER;
				}
			}
			
			return gt;
		}
		
		/// <summary>
		/// Takes the table out of the room's map and drops the open-table reference when that
		/// table is recycled, so no one joins a recycled table.
		/// </summary>
		virtual public void  beforeRecycle(GameTable gt)
		{
			playingTablesMap.Remove(gt.TableID);
			if (workingTable != null && workingTable.TableID.Equals(gt.TableID))
			{
				workingTable = null;
			}
		}
		
		virtual public Dictionary<string , GameTable> getPlayingTablesMap()
		{
			// Returns the room's own dictionary, so changes made by the caller affect the room.
			return playingTablesMap;
		}
		
		virtual public void setPlayingTablesMap(Dictionary<string , GameTable> playingTablesMap)
		{
			// Replaces the whole map; workingTable is left as it is.
			this.playingTablesMap = playingTablesMap;
		}
		
		public int fixedGold = 0;
		
		private int base_num = 0;
		private int playerNum = 0;
		
		private int vipTableID = 100;
		
		private void  InitBlock()
		{
		}
	}
}
