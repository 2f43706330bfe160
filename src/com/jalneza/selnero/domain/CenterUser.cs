/*
 * A plain user record with ten virtual properties, each backed by one private field. Every string
 * field starts as an empty string and the login date as 0, so a new instance returns no null until
 * a caller stores one. The setters keep whatever they are given without checks, and a subclass may
 * override any property.
 */
using System;
namespace com.jalneza.selnero.domain
{
	
	public class CenterUser
	{
		virtual public System.String UserID
		{
			get
			{
				return userID;
			}
			
			set
			{
				userID = value;
			}
			
		}
		virtual public System.String Account
		{
			get
			{
				return account;
			}
			
			set
			{
				account = value;
			}
			
		}
		virtual public System.String MachineCode
		{
			get
			{
				return machineCode;
			}
			
			set
			{
				machineCode = value;
			}
			
		}
		virtual public System.String ServerID
		{
			get
			{
				return serverID;
			}
			
			set
			{
				serverID = value;
			}
			
		}
		virtual public System.String TableNameSuffix
		{
			get
			{
				return tableNameSuffix;
			}
			
			set
			{
				tableNameSuffix = value;
			}
			
		}
		virtual public System.String PlayerID
		{
			get
			{
				return playerID;
			}
			
			set
			{
				playerID = value;
			}
			
		}
		virtual public System.String PlayerName
		{
			get
			{
				return playerName;
			}
			
			set
			{
				playerName = value;
			}
			
		}
		/// <summary>
		/// An Int64 with no unit given here; it stays 0 until set.
		/// </summary>
		virtual public System.Int64 LoginDate
		{
			get
			{
				return loginDate;
			}
			
			set
			{
				loginDate = value;
			}
			
		}
		virtual public System.String QqOpenID
		{
			get
			{
				return qqOpenID;
			}
			
			set
			{
				qqOpenID = value;
			}
			
		}
		virtual public System.String WxOpenID
		{
			get
			{
				return wxOpenID;
			}
			
			set
			{
				wxOpenID = value;
			}
			
		}
		/// <summary>
		/// These initial values are what the getters return on a fresh instance.
		/// </summary>
		private System.String userID = "";
		private System.String account = "";
		private System.String machineCode = "";
		private System.String qqOpenID = "";
		private System.String wxOpenID = "";
		private System.String serverID = "";
		private System.Int64 loginDate = 0;
		private System.String tableNameSuffix = "";
		private System.String playerID = "";
		private System.String playerName = "";
	}
}
