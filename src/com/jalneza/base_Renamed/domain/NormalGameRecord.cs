/*
 * Records one game in a room: room identifiers, a host index, and four player slots, each with an
 * index, a game type, a long score and a multiple, plus start and end times. Setting StartTime or
 * EndTime also writes a formatted string copy into SStartTime or SEndTime. The string properties
 * can also be set alone, without touching the DateTime values. The constructor fills
 * TableNameSuffix from DateService.getTableSuffixByType; all other properties only store and
 * return their fields.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{
	
	public class NormalGameRecord
	{
		public NormalGameRecord()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			// Computed only when the object is built; a later assignment to TableNameSuffix
			// replaces it.
			tableNameSuffix = com.jalneza.selnero.common.DateService.getTableSuffixByType("", 3);
		}

		virtual public String RecordID
		{
			get
			{
				return recordID;
			}
			
			set
			{
				this.recordID = value;
			}
		}

		/// <summary>
		/// A string here, while GameVipRecord keeps RoomID as an int, so copying between them needs
		/// a conversion.
		/// </summary>
		virtual public String RoomID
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

		virtual public int RoomIndex
		{
			get
			{
				return roomIndex;
			}
			
			set
			{
				this.roomIndex = value;
			}
			
		}
		virtual public int RoomType
		{
			get
			{
				return roomType;
			}
			
			set
			{
				this.roomType = value;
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
		/// <summary>
		/// Slot 1 of four parallel slots: Player1Index, GameType1, Score1 and GameMultiple1 belong
		/// together, and the same pattern repeats for slots 2 to 4. Scores are long while the
		/// multiples are int.
		/// </summary>
		virtual public long Score1
		{
			get
			{
				return score1;
			}
			
			set
			{
				this.score1 = value;
			}
			
		}
		virtual public int GameMultiple1
		{
			get
			{
				return gameMultiple1;
			}
			
			set
			{
				this.gameMultiple1 = value;
			}
			
		}
		virtual public int GameType2
		{
			get
			{
				return gameType2;
			}
			
			set
			{
				this.gameType2 = value;
			}
			
		}
		virtual public long Score2
		{
			get
			{
				return score2;
			}
			
			set
			{
				this.score2 = value;
			}
			
		}
		virtual public int GameMultiple2
		{
			get
			{
				return gameMultiple2;
			}
			
			set
			{
				this.gameMultiple2 = value;
			}
			
		}
		virtual public int GameType3
		{
			get
			{
				return gameType3;
			}
			
			set
			{
				this.gameType3 = value;
			}
			
		}
		virtual public long Score3
		{
			get
			{
				return score3;
			}
			
			set
			{
				this.score3 = value;
			}
			
		}
		virtual public int GameMultiple3
		{
			get
			{
				return gameMultiple3;
			}
			
			set
			{
				this.gameMultiple3 = value;
			}
			
		}
		virtual public int GameType4
		{
			get
			{
				return gameType4;
			}
			
			set
			{
				this.gameType4 = value;
			}
			
		}
		virtual public long Score4
		{
			get
			{
				return score4;
			}
			
			set
			{
				this.score4 = value;
			}
			
		}
		virtual public int GameMultiple4
		{
			get
			{
				return gameMultiple4;
			}
			
			set
			{
				this.gameMultiple4 = value;
			}
			
		}
		virtual public System.DateTime StartTime
		{
			get
			{
				return startTime;
			}
			
			set
			{
				this.startTime = value;
				// Keeps the string copy in step with the DateTime. The pattern gives a four-digit
				// year, then two-digit month, day, 24-hour hour, minute and second. ToString uses
				// the current culture, so each ':' becomes that culture's time separator.
				sStartTime = value.ToString("yyyy-MM-dd HH:mm:ss");
			}
			
		}
		virtual public System.DateTime EndTime
		{
			get
			{
				return endTime;
			}
			
			set
			{
				this.endTime = value;
				// Same formatting as StartTime, so SEndTime matches the last EndTime assigned
				// unless SEndTime is written afterwards.
				sEndTime = value.ToString("yyyy-MM-dd HH:mm:ss");
			}
			
		}
		virtual public string TableNameSuffix
		{
			get
			{
				return tableNameSuffix;
			}
			
			set
			{
				this.tableNameSuffix = value;
			}
			
		}
		/// <summary>
		/// Writing this directly leaves StartTime unchanged, so the two can differ. It stays null
		/// until a setter runs, because only the StartTime setter and this setter fill it.
		/// </summary>
		virtual public string SStartTime
		{
			get
			{
				return sStartTime;
			}
			
			set
			{
				this.sStartTime = value;
			}
			
		}
		/// <summary>
		/// Like SStartTime, it is independent of EndTime when written directly and is null until
		/// set.
		/// </summary>
		virtual public string SEndTime
		{
			get
			{
				return sEndTime;
			}
			
			set
			{
				this.sEndTime = value;
			}
			
		}
		virtual public int HostIndex
		{
			get
			{
				return hostIndex;
			}
			
			set
			{
				this.hostIndex = value;
			}
			
		}
		virtual public int Player1Index
		{
			get
			{
				return player1Index;
			}
			
			set
			{
				this.player1Index = value;
			}
			
		}
		virtual public int Player2Index
		{
			get
			{
				return player2Index;
			}
			
			set
			{
				this.player2Index = value;
			}
			
		}
		virtual public int Player3Index
		{
			get
			{
				return player3Index;
			}
			
			set
			{
				this.player3Index = value;
			}
			
		}
		virtual public int Player4Index
		{
			get
			{
				return player4Index;
			}
			
			set
			{
				this.player4Index = value;
			}
			
		}
		/// <summary>
		/// No access modifier, so these two fields are private. They start empty, while the other
		/// string fields start null.
		/// </summary>
		string recordID = "";
		string roomID = "";
		private int roomIndex;
		private int roomType;
		private int hostIndex;
		private int player1Index;
		private int gameType1;
		private long score1;
		private int gameMultiple1;
		private int player2Index;
		private int gameType2;
		private long score2;
		private int gameMultiple2;
		private int player3Index;
		private int gameType3;
		private long score3;
		private int gameMultiple3;
		private int player4Index;
		private int gameType4;
		private long score4;
		private int gameMultiple4;
		/// <summary>
		/// Times start at default(DateTime) and the scores at 0L; only the StartTime and EndTime
		/// setters fill the string copies.
		/// </summary>
		private System.DateTime startTime;
		private System.DateTime endTime;
		private System.String sStartTime;
		private System.String sEndTime;
		
		private System.String tableNameSuffix;
	}
}
