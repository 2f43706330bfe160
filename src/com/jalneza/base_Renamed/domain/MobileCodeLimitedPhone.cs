/*
 * Holds a phone number, an IP, the last registration time and two int counters as plain virtual
 * properties. Nothing is computed or checked. No field has an initializer, so the strings start
 * null, the time at default(DateTime) and the ints at 0.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{
	
	public class MobileCodeLimitedPhone
	{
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
		virtual public System.DateTime LastRegTime
		{
			get
			{
				return lastRegTime;
			}
			
			set
			{
				this.lastRegTime = value;
			}
			
		}
		virtual public string PhoneNO
		{
			get
			{
				return phoneNO;
			}
			
			set
			{
				this.phoneNO = value;
			}
			
		}
		/// <summary>
		/// Stored as set; this class never increments it itself.
		/// </summary>
		virtual public int PhoneAndIpSameTimes
		{
			get
			{
				return phoneAndIpSameTimes;
			}
			
			set
			{
				this.phoneAndIpSameTimes = value;
			}
			
		}
		virtual public int LimtedPhoneTime
		{
			get
			{
				return limtedPhoneTime;
			}
			
			set
			{
				this.limtedPhoneTime = value;
			}
			
		}
		private string phoneNO;
		private string ip;
		private System.DateTime lastRegTime;
		private int phoneAndIpSameTimes;
		private int limtedPhoneTime;
	}
}
