/*
 * Holds one payment record: IDs, an amount, an order number, a payment time, an access flag, a
 * state, script and account strings, a bought item ID, a transaction ID and a player index. It is
 * marked [Serializable], so .NET serializers that honour that attribute can write its private
 * fields. The parameterless constructor keeps the field defaults, and the other constructor sets
 * six fields from its arguments.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{
	[Serializable]
	public class PayHistory
	{
		virtual public string PayHistoryId
		{
			get
			{
				return payHistoryId;
			}
			
			set
			{
				this.payHistoryId = value;
			}
			
		}
		 
		virtual public string PlayerId
		{
			get
			{
				return playerId;
			}
			
			set
			{
				this.playerId = value;
			}
			
		}
		virtual public int Amount
		{
			get
			{
				return amount;
			}
			
			set
			{
				this.amount = value;
			}
			
		}
		virtual public string OrderNo
		{
			get
			{
				return orderNo;
			}
			
			set
			{
				this.orderNo = value;
			}
			
		}
		virtual public System.DateTime PayTime
		{
			get
			{
				return payTime;
			}
			
			set
			{
				this.payTime = value;
			}
			
		}
		virtual public int FlagAccess
		{
			get
			{
				return flagAccess;
			}
			
			set
			{
				this.flagAccess = value;
			}
			
		}
		virtual public string PayScript
		{
			get
			{
				return this.payScript;
			}
			
			set
			{
				this.payScript = value;
			}
			
		}
		 
		virtual public int State
		{
			get
			{
				return state;
			}
			
			set
			{
				this.state = value;
			}
			
		}
		virtual public string PayAccount
		{
			get
			{
				return this.payAccount;
			}
			
			set
			{
				this.payAccount = value;
			}
			
		}
		virtual public int BuyItemID
		{
			get
			{
				return buyItemID;
			}
			
			set
			{
				this.buyItemID = value;
			}
			
		}
		virtual public string Transaction_id
		{
			get
			{
				return this.transaction_id;
			}
			
			set
			{
				this.transaction_id = value;
			}
			
		}
		virtual public int PlayerIndex
		{
			get
			{
				return playerIndex;
			}
			
			set
			{
				playerIndex = value;
			}
			
		}
		/// <summary>
		/// payHistoryId, playerId, orderNo and transaction_id start null, while payScript and
		/// payAccount start empty.
		/// </summary>
		private string payHistoryId;
		private string playerId;
		private int amount = 0;
		private string orderNo;
		private System.DateTime payTime;
		
		/// <summary>
		/// The default of 2 survives only with the parameterless constructor; the six-argument
		/// constructor overwrites it.
		/// </summary>
		private int flagAccess = 2;
		private string payScript = "";
		private string payAccount = "";
		private int state = 0;
		private string transaction_id;
		/// <summary>
		/// Stays 3001 under both constructors; only the BuyItemID setter changes it.
		/// </summary>
		private int buyItemID = 3001;
		
		private int playerIndex = 0;
		public PayHistory()
		{
		}
		
		/// <summary>
		/// amount, payTime and flagAccess are taken by ref but only read. Their values are copied
		/// into fields, so callers must pass assignable variables, not literals, and later changes
		/// to those variables do not reach this object.
		/// </summary>
		public PayHistory(string payHistoryId, string playerId, ref int amount, string orderNo, ref System.DateTime payTime, ref int flagAccess)
		{
			this.payHistoryId = payHistoryId;
			this.playerId = playerId;
			this.amount = amount;
			this.orderNo = orderNo;
			this.payTime = payTime;
			this.flagAccess = flagAccess;
		}
		
		public virtual void  decodePayAccount()
		{
			if (payScript != null && !"".Equals(payScript))
			{
			}
		}
	}
}
