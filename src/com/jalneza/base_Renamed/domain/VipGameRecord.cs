/*
 * Holds one player's result row for a VIP game: room, game, player, multiple, type, hand index and
 * score, plus a time. The time is kept twice, as RecordDate (a DateTime) and as Date (a
 * "yyyy-MM-dd HH:mm:ss" string), and only the string goes through serialize. serialize runs after
 * the BaseObject fields and handles each field by position. RecordID, RecordDate and
 * TableNameSuffix stay local to the instance. The suffix gets its default at construction from
 * DateService.getTableSuffixByType.
 */
using System;
using com.jalneza.selnero.common;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.domain
{	
	public class VipGameRecord:com.jalneza.base_Renamed.object_Renamed.BaseObject
	{
		public VipGameRecord()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			// The suffix is whatever DateService returns for these arguments; the TableNameSuffix
			// setter can replace it afterwards.
			tableNameSuffix = com.jalneza.selnero.common.DateService.getTableSuffixByType("", 3);
		}
        private String tableNameSuffix;
		public virtual String RoomID
		{
			set
			{
				this.roomID = value;
			}
			
			get
			{
				return this.roomID;
			}
			
		}
		public virtual int GameID
		{
			set
			{
				this.gameID = value;
			}
			
			get
			{
				return this.gameID;
			}
			
		}
		public virtual String PlayerID
		{
			set
			{
				this.playerID = value;
			}
			
			get
			{
				return this.playerID;
			}
			
		}
		public virtual String PlayerName
		{
			set
			{
				this.playerName = value;
			}
			
			get
			{
				return this.playerName;
			}
			
		}
		public virtual int GameMultiple
		{
			set
			{
				this.gameMultiple = value;
			}
			
			get
			{
				return this.gameMultiple;
			}
			
		}
		public virtual int GameType1
		{
			set
			{
				this.gameType1 = value;
			}
			
			get
			{
				return this.gameType1;
			}
			
		}
		public virtual long GameScore
		{
			set
			{
				this.gameScore = value;
			}
			
			get
			{
				return this.gameScore;
			}
			
		}
		public virtual DateTime RecordDate
		{
			set
			{
                this.recordDate = value;
                // Keeps the serialized string in step with the DateTime: MM, dd, HH, mm and ss are
                // zero-padded and HH is 24-hour, so nine in the evening is written as 21.
                this.date = value.ToString("yyyy-MM-dd HH:mm:ss");
			}
			
			get
			{
				return this.recordDate;
			}
			
		}
		
		// 记录的唯一标识
		public virtual String RecordID
		{
			set
			{
				this.recordID = value;
			}
			
			get
			{
				return this.recordID;
			}
			
		}
		// 记录所在数据库表名的后缀，查询的时候使用
		// 使用者无需设置，复合主键用户拼装后缀，查询使用
		public virtual String TableNameSuffix
		{
			set
			{
				this.tableNameSuffix = value;
			}
			
			get
			{
				return this.tableNameSuffix;
			}
			
		}
		public virtual int HandIndex
		{
			set
			{
				this.handIndex = value;
			}
			
			get
			{
				return this.handIndex;
			}			
		}
        public virtual String Date
        {
            set
            {
                // Setting the string does not touch recordDate, so after deserializing only Date
                // holds the time and RecordDate stays DateTime.MinValue unless it is set
                // separately.
                this.date = value;               
            }

            get
            {
                return this.date;
            }

        }

		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			// This call order, not the declaration order, fixes the stream layout: handIndex is
			// serialized before gameScore, and recordID, recordDate and tableNameSuffix are left
			// out.
			roomID = ar.sString(roomID);
			gameID = ar.sInt(gameID);
			playerID = ar.sString(playerID);
			playerName = ar.sString(playerName);
			gameMultiple = ar.sInt(gameMultiple);
			gameType1 = ar.sInt(gameType1);
			handIndex = ar.sInt(handIndex);
			gameScore = ar.sLong(gameScore);
            date = ar.sString(date);

		}

		private String recordID = "";
		private String roomID = "";
		private int gameID = 0;
		private String playerID = "";
		private String playerName = "";
		private int gameMultiple = 0;
		private int gameType1 = 0;
		private int handIndex = 0;
		private long gameScore = 0;
		private DateTime recordDate = DateTime.MinValue;
        private String date = "";

	}
}
