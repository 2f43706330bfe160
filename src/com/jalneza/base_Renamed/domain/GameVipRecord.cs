/*
 * Carries one per-player game entry: a player ID string, a room ID, a host flag, a multiple, a
 * game type, a score and a record date. Each value sits behind a virtual get/set property that
 * stores it unchanged. Nothing is validated or derived here.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{
	
	public class GameVipRecord
	{
		virtual public string PlayerID
		{
			get
			{
				return playerID;
			}
			
			set
			{
				this.playerID = value;
			}
			
		}
		virtual public int RoomID
		{
			get
			{
				return roomID;
			}
			
			set
			{
				this.roomID = value;
			}
			
		}
		/// <summary>
		/// Kept as an int rather than a bool, and the setter accepts any int.
		/// </summary>
		virtual public int IsHost
		{
			get
			{
				return isHost;
			}
			
			set
			{
				this.isHost = value;
			}
			
		}
		virtual public int GameMultiple
		{
			get
			{
				return gameMultiple;
			}
			
			set
			{
				this.gameMultiple = value;
			}
			
		}
		virtual public int GameType1
		{
			get
			{
				return gameType1;
			}
			
			set
			{
				this.gameType1 = value;
			}
			
		}
		virtual public System.DateTime RecordDate
		{
			get
			{
				return recordDate;
			}
			
			set
			{
				this.recordDate = value;
			}
			
		}
		virtual public int GameScore
		{
			get
			{
				return gameScore;
			}
			
			set
			{
				this.gameScore = value;
			}
			
		}
		/// <summary>
		/// Strings start empty rather than null, so PlayerID on a fresh object is never null until
		/// null is assigned.
		/// </summary>
		private string playerID = "";
		private int roomID = 0;
		private int isHost = 0;
		private int gameMultiple = 0;
		private int gameType1 = 0;
		private int gameScore = 0;
		/// <summary>
		/// An unset date reads as DateTime.MinValue.
		/// </summary>
		private System.DateTime recordDate = System.DateTime.MinValue;
	}
}
