/*
 * Describes one login session row: IDs, an IP, login, quit and register times, a platform type and
 * a table-name suffix. The constructor fills the suffix by calling
 * DateService.getTableSuffixByType, so each new instance carries a suffix before any property is
 * set. The other properties only store and return their fields.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{
	
	public class LoginLog
	{
		public LoginLog()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			// Runs only at construction and is not recomputed later; assigning TableNameSuffix
			// overwrites the result.
			tableNameSuffix = com.jalneza.selnero.common.DateService.getTableSuffixByType("", 3);
		}
		virtual public string LoginLogID
		{
			get
			{
				return loginLogID;
			}
			
			set
			{
				this.loginLogID = value;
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
		virtual public string Ip
		{
			get
			{
				return ip;
			}
			
			set
			{
				this.ip = value;
			}
			
		}
		virtual public System.DateTime LoginTime
		{
			get
			{
				return loginTime;
			}
			
			set
			{
				this.loginTime = value;
			}
			
		}
		virtual public System.DateTime QuitTime
		{
			get
			{
				return quitTime;
			}
			
			set
			{
				this.quitTime = value;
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
		virtual public System.DateTime RegisterTime
		{
			get
			{
				return registerTime;
			}
			
			set
			{
				this.registerTime = value;
			}
			
		}
		virtual public int PlatformType
		{
			get
			{
				return platformType;
			}
			
			set
			{
				this.platformType = value;
			}
			
		}
		
		
		/// <summary>
		/// No initializers here, so the strings start null and the times start at
		/// default(DateTime). This differs from the empty-string defaults used in sibling classes.
		/// </summary>
		private string loginLogID;
		private string playerID;
		private string ip;
		private System.DateTime loginTime;
		private System.DateTime quitTime;
		private System.DateTime registerTime;
		private string tableNameSuffix;
		
		/// <summary>
		/// Defaults to 2 unless set; the class attaches no meaning to the value.
		/// </summary>
		private int platformType = 2;
	}
}
