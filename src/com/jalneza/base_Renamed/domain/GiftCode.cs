/*
 * Holds one gift code's data: IDs, name, password, an item string, a gold amount, usage limits and
 * a quantity. Each is a virtual property that stores and returns its field unchanged. No property
 * parses its value or checks it against another, so MaxUse, Limit and GiftCodeQuentity can hold
 * any ints independently.
 */
using com.jalneza.base_Renamed.object_Renamed;
 
namespace com.jalneza.base_Renamed.domain
{
	public class GiftCode:BaseObject
	{
		virtual public string GiftCodeID
		{
			get
			{
				return giftCodeID;
			}
			
			set
			{
				this.giftCodeID = value;
			}
			
		}
		virtual public string GiftCodeName
		{
			get
			{
				return giftCodeName;
			}
			
			set
			{
				this.giftCodeName = value;
			}
			
		}
		/// <summary>
		/// Stored as one raw string; nothing in this class splits it into item IDs or counts.
		/// </summary>
		virtual public string ItemIDAndNums
		{
			get
			{
				return itemIDAndNums;
			}
			
			set
			{
				this.itemIDAndNums = value;
			}
			
		}
		virtual public int Gold
		{
			get
			{
				return gold;
			}
			
			set
			{
				this.gold = value;
			}
			
		}
		/// <summary>
		/// Also a raw string with no parsing or checks.
		/// </summary>
		virtual public string Lift
		{
			get
			{
				return lift;
			}
			
			set
			{
				this.lift = value;
			}
			
		}
		virtual public int MaxUse
		{
			get
			{
				return maxUse;
			}
			
			set
			{
				this.maxUse = value;
			}
			
		}
		virtual public int Limit
		{
			get
			{
				return limit;
			}
			
			set
			{
				this.limit = value;
			}
			
		}
		virtual public int GiftCodeQuentity
		{
			get
			{
				return giftCodeQuentity;
			}
			
			set
			{
				this.giftCodeQuentity = value;
			}
			
		}
		virtual public string GiftCodePwd
		{
			get
			{
				return giftCodePwd;
			}
			
			set
			{
				this.giftCodePwd = value;
			}
			
		}
		/// <summary>
		/// Every string starts empty and every int at zero, so a new GiftCode has no null fields
		/// until one is assigned.
		/// </summary>
		private string giftCodeID = "";
		private string giftCodePwd = "";
		private string giftCodeName = "";
		private string itemIDAndNums = "";
		private int gold = 0;
		private string lift = "";
		private int maxUse = 0;
		private int limit = 0;
		private int giftCodeQuentity = 0;
	}
}
