/*
 * Holds one player message: IDs, an int type, the content, an int state, and send and read dates
 * as strings. It takes part in BaseObject's serialization. serialize lets the base class go first,
 * then passes each field through the given ObjectSerializer in a fixed order and stores what comes
 * back.
 */
using com.jalneza.base_Renamed.object_Renamed;
 
 
 
 
 
namespace com.jalneza.base_Renamed.domain
{
	public class Message:BaseObject
	{
		virtual public string Id
		{
			get
			{
				return id;
			}
			
			set
			{
				this.id = value;
			}
			
		}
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
		virtual public int InfoType
		{
			get
			{
				return infoType;
			}
			
			set
			{
				this.infoType = value;
			}
			
		}
		virtual public string MsgContent
		{
			get
			{
				return msgContent;
			}
			
			set
			{
				this.msgContent = value;
			}
			
		}
		virtual public int MsgState
		{
			get
			{
				return msgState;
			}
			
			set
			{
				this.msgState = value;
			}
			
		}
		virtual public string MsgDate
		{
			get
			{
				return msgDate;
			}
			
			set
			{
				this.msgDate = value;
			}
			
		}
		virtual public string MsgReadDate
		{
			get
			{
				return msgReadDate;
			}
			
			set
			{
				this.msgReadDate = value;
			}
			
		}
		/// <summary>
		/// The sequence of sString and sInt calls below is the sequence of fields that ar sees.
		/// Inserting, removing or reordering a line changes that sequence.
		/// </summary>
		public  override void  serialize(ObjectSerializer ar)
		{
			// Called first, so the base part comes before this class's fields.
			base.serialize(ar);
			this.id = ar.sString(id);
			this.playerID = ar.sString(playerID);
			this.infoType = ar.sInt(infoType);
			this.msgContent = ar.sString(msgContent);
			this.msgState = ar.sInt(msgState);
			this.msgDate = ar.sString(msgDate);
			this.msgReadDate = ar.sString(msgReadDate);
		}
		/// <summary>
		/// Strings default to empty, so a fresh message hands non-null values to ar.sString.
		/// </summary>
		private string id = "";
		private string playerID = "";
		private int infoType = 0;
		private string msgContent = "";
		private int msgState = 0;
		private string msgDate = "";
		private string msgReadDate = "";
	}
}
