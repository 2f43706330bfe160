/*
 * Holds one row of login statistics keyed by the string Lu_date, with one int counter per named
 * bucket plus a float Lose_rate. Every property is a plain virtual get/set over its field, so
 * nothing is computed, totalled or checked here. Whoever fills the object must keep the buckets
 * and totals consistent.
 */
namespace com.jalneza.base_Renamed.domain
{
	public class LoginUserReport
	{
		/// <summary>
		/// Kept as a string, not a DateTime, so its format is whatever the caller supplies; no
		/// parsing or validation happens here.
		/// </summary>
		virtual public string Lu_date
		{
			get
			{
				return lu_date;
			}
			
			set
			{
				this.lu_date = value;
			}
			
		}
		virtual public int First_loginnum
		{
			get
			{
				return first_loginnum;
			}
			
			set
			{
				this.first_loginnum = value;
			}
			
		}
		virtual public int Hight_loginnum
		{
			get
			{
				return hight_loginnum;
			}
			
			set
			{
				this.hight_loginnum = value;
			}
			
		}
		virtual public int Average_loginnum
		{
			get
			{
				return average_loginnum;
			}
			
			set
			{
				this.average_loginnum = value;
			}
			
		}
		/// <summary>
		/// The Less2min, More2min, More1h, More3h, More5h, More3day, More7day and More10day
		/// counters are set independently. Nothing here makes them add up to Today_allnum or any
		/// other total.
		/// </summary>
		virtual public int Less2min_loginnum
		{
			get
			{
				return less2min_loginnum;
			}
			
			set
			{
				this.less2min_loginnum = value;
			}
			
		}
		virtual public int More2min_loginnum
		{
			get
			{
				return more2min_loginnum;
			}
			
			set
			{
				this.more2min_loginnum = value;
			}
			
		}
		virtual public int More1h_loginnum
		{
			get
			{
				return more1h_loginnum;
			}
			
			set
			{
				this.more1h_loginnum = value;
			}
			
		}
		virtual public int More3h_loginnum
		{
			get
			{
				return more3h_loginnum;
			}
			
			set
			{
				this.more3h_loginnum = value;
			}
			
		}
		virtual public int More5h_loginnum
		{
			get
			{
				return more5h_loginnum;
			}
			
			set
			{
				this.more5h_loginnum = value;
			}
			
		}
		virtual public int More3day_loginnum
		{
			get
			{
				return more3day_loginnum;
			}
			
			set
			{
				this.more3day_loginnum = value;
			}
			
		}
		virtual public int More7day_loginnum
		{
			get
			{
				return more7day_loginnum;
			}
			
			set
			{
				this.more7day_loginnum = value;
			}
			
		}
		virtual public int More10day_loginnum
		{
			get
			{
				return more10day_loginnum;
			}
			
			set
			{
				this.more10day_loginnum = value;
			}
			
		}
		/// <summary>
		/// Today_alltimenum and Today_averagetimenum are ints, so any average a caller computes is
		/// truncated or rounded before it is stored here.
		/// </summary>
		virtual public int Today_alltimenum
		{
			get
			{
				return today_alltimenum;
			}
			
			set
			{
				this.today_alltimenum = value;
			}
			
		}
		virtual public int Today_averagetimenum
		{
			get
			{
				return today_averagetimenum;
			}
			
			set
			{
				this.today_averagetimenum = value;
			}
			
		}
		virtual public int Qiday_nologinnum
		{
			get
			{
				return qiday_nologinnum;
			}
			
			set
			{
				this.qiday_nologinnum = value;
			}
			
		}
		virtual public int Preqiday_loginnum
		{
			get
			{
				return preqiday_loginnum;
			}
			
			set
			{
				this.preqiday_loginnum = value;
			}
			
		}
		/// <summary>
		/// The only non-integer member. It is stored as given and is not derived from the counters;
		/// for example, setting Qiday_nologinnum or Preqiday_loginnum leaves it unchanged.
		/// </summary>
		virtual public float Lose_rate
		{
			get
			{
				return lose_rate;
			}
			
			set
			{
				this.lose_rate = value;
			}
			
		}
		virtual public int Today_allnum
		{
			get
			{
				return today_allnum;
			}
			
			set
			{
				this.today_allnum = value;
			}
			
		}
		/// <summary>
		/// No initializers: Lu_date starts null, the int counters at 0 and lose_rate at 0f, so an
		/// unfilled report reads as zeros apart from the null date.
		/// </summary>
		private string lu_date;
		private int today_allnum;
		private int first_loginnum;
		private int hight_loginnum;
		private int average_loginnum;
		private int less2min_loginnum;
		private int more2min_loginnum;
		private int more1h_loginnum;
		private int more3h_loginnum;
		private int more5h_loginnum;
		private int more3day_loginnum;
		private int more7day_loginnum;
		private int more10day_loginnum;
		private int today_alltimenum;
		private int today_averagetimenum;
		private int qiday_nologinnum;
		private int preqiday_loginnum;
		private float lose_rate;
	}
}
