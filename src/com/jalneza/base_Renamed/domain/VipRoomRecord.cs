/*
 * Holds one VIP room session: room ID and index, four seats each paired with a long score, a host
 * name, and start and end times. StartTime and EndTime are DateTimes whose setters also fill the
 * Start and End strings, and only those strings are serialized. serialize runs after the
 * BaseObject fields and handles each field by position. RecordID and TableNameSuffix are never
 * serialized; the suffix gets its default at construction from DateService.getTableSuffixByType.
 */
using System;
using com.jalneza.selnero.common;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.domain
{	
	public class VipRoomRecord:com.jalneza.base_Renamed.object_Renamed.BaseObject
	{
		public VipRoomRecord()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			// Same default as VipGameRecord; the TableNameSuffix setter can replace it.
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
		public virtual int RoomIndex
		{
			set
			{
				this.roomIndex = value;
			}
			
			get
			{
				return this.roomIndex;
			}			
		}
		/// <summary>
		/// The first seat is keyed by an ID, while seats two to four carry names.
		/// </summary>
		public virtual String Player1ID
		{
			set
			{
				this.player1ID = value;
			}
			
			get
			{
				return this.player1ID;
			}
			
		}
		public virtual long Score1
		{
			set
			{
				this.score1 = value;
			}
			
			get
			{
				return this.score1;
			}
			
		}
		public virtual String Player2Name
		{
			set
			{
				this.player2Name = value;
			}
			
			get
			{
				return this.player2Name;
			}
			
		}
		public virtual long Score2
		{
			set
			{
				this.score2 = value;
			}
			
			get
			{
				return this.score2;
			}
			
		}
		public virtual String Player3Name
		{
			set
			{
				this.player3Name = value;
			}
			
			get
			{
				return this.player3Name;
			}
			
		}
		public virtual long Score3
		{
			set
			{
				this.score3 = value;
			}
			
			get
			{
				return this.score3;
			}
			
		}
		public virtual String Player4Name
		{
			set
			{
				this.player4Name = value;
			}
			
			get
			{
				return this.player4Name;
			}			
		}
		public virtual long Score4
		{
			set
			{
				this.score4 = value;
			}
			
			get
			{
				return this.score4;
			}

		}
		public virtual String HostName
		{
			set
			{
				this.hostName = value;
			}
			
			get
			{
				return this.hostName;
			}
			
		}
		public virtual DateTime StartTime
		{
			set
			{
				this.startTime = value;
                // Mirrors the DateTime into the zero-padded, 24-hour string that serialize sends.
                this.start = value.ToString("yyyy-MM-dd HH:mm:ss");
			}
			
			get
			{
				return this.startTime;
			}
			
		}
		public virtual DateTime EndTime
		{
			set
			{
				this.endTime = value;
                // Same mirroring as StartTime, feeding the end string.
                this.end = value.ToString("yyyy-MM-dd HH:mm:ss");
			}
			
			get
			{
				return this.endTime;
			}
			
		}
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

		public virtual String Start
		{
			set
			{
				// Assigning the string leaves startTime unchanged, which is the state after
				// deserializing.
				this.start = value;
			}
			
			get
			{
				return this.start;
			}
			
		}
		public virtual String End
		{
			set
			{
				// Like Start, this does not update endTime.
				this.end = value;
			}
			
			get
			{
				return this.end;
			}
			
		}

		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);

		    // The stream holds these thirteen fields in this order; startTime, endTime, recordID
		    // and tableNameSuffix are left out.
		    roomID = ar.sString(roomID);
		    roomIndex = ar.sInt(roomIndex);
		    player1ID = ar.sString(player1ID);
		    score1 = ar.sLong(score1);
		    player2Name = ar.sString(player2Name);
		    score2 = ar.sLong(score2);
		    player3Name = ar.sString(player3Name);
		    score3 = ar.sLong(score3);
		    player4Name = ar.sString(player4Name);
		    score4 = ar.sLong(score4);
		    hostName = ar.sString(hostName);
		    start = ar.sString(start);
		    end = ar.sString(end);
		}
		
		/// <summary>
		/// These two DateTimes hold default(DateTime) until StartTime or EndTime is assigned.
		/// </summary>
		private DateTime startTime;
		private DateTime endTime;
		private String recordID = "";
		private String roomID = "";
		private int roomIndex = 0;
		private String player1ID = "";
		private long score1 = 0;
		private String player2Name = "";
		private long score2 = 0;
		private String player3Name = "";
		private long score3 = 0;
		private String player4Name = "";
		private long score4 = 0;
		private String hostName = "";
        private String start = "";
        private String end = "";
	}
}
