/*
 * Holds one row of new-user statistics keyed by the string Nu_date. The int counters fall into
 * newnum, newlonggunnum and bindphone series over differently named periods. Each property only
 * stores and returns its field, so no counter is derived from another. Totals such as All_newnum
 * are not checked against the per-period counts.
 */
namespace com.jalneza.base_Renamed.domain
{
	public class NewUserReport
	{
		/// <summary>
		/// A date kept as a string, so no parsing or format check happens here.
		/// </summary>
		virtual public string Nu_date
		{
			get
			{
				return nu_date;
			}
			
			set
			{
				this.nu_date = value;
			}
			
		}
		virtual public int All_newnum
		{
			get
			{
				return all_newnum;
			}
			
			set
			{
				this.all_newnum = value;
			}
			
		}
		virtual public int Today_newnum
		{
			get
			{
				return today_newnum;
			}
			
			set
			{
				this.today_newnum = value;
			}
			
		}
		virtual public int Qiday_newnum
		{
			get
			{
				return qiday_newnum;
			}
			
			set
			{
				this.qiday_newnum = value;
			}
			
		}
		virtual public int Sanshiday_newnum
		{
			get
			{
				return sanshiday_newnum;
			}
			
			set
			{
				this.sanshiday_newnum = value;
			}
			
		}
		virtual public int Today_newlonggunnum
		{
			get
			{
				return today_newlonggunnum;
			}
			
			set
			{
				this.today_newlonggunnum = value;
			}
			
		}
		virtual public int Sanday_newlonggunnum
		{
			get
			{
				return sanday_newlonggunnum;
			}
			
			set
			{
				this.sanday_newlonggunnum = value;
			}
			
		}
		virtual public int Qiday_newlonggunnum
		{
			get
			{
				return qiday_newlonggunnum;
			}
			
			set
			{
				this.qiday_newlonggunnum = value;
			}
			
		}
		/// <summary>
		/// Named in the plural (All_bindphone_nums), unlike the singular per-period bindphone
		/// properties; its field matches, so keep the two in step when renaming.
		/// </summary>
		virtual public int All_bindphone_nums
		{
			get
			{
				return all_bindphone_nums;
			}
			
			set
			{
				this.all_bindphone_nums = value;
			}
			
		}
		virtual public int Today_bindphone_num
		{
			get
			{
				return today_bindphone_num;
			}
			
			set
			{
				this.today_bindphone_num = value;
			}
			
		}
		virtual public int Sanday_bindphone_num
		{
			get
			{
				return sanday_bindphone_num;
			}
			
			set
			{
				this.sanday_bindphone_num = value;
			}
			
		}
		virtual public int Qiday_bindphone_num
		{
			get
			{
				return qiday_bindphone_num;
			}
			
			set
			{
				this.qiday_bindphone_num = value;
			}
			
		}
		/// <summary>
		/// No initializers: Nu_date starts null and all counters at 0, so an unfilled report reads
		/// as zeros rather than failing.
		/// </summary>
		private string nu_date;
		private int all_newnum;
		private int today_newnum;
		private int qiday_newnum;
		private int sanshiday_newnum;
		private int today_newlonggunnum;
		private int sanday_newlonggunnum;
		private int qiday_newlonggunnum;
		private int all_bindphone_nums;
		private int today_bindphone_num;
		private int sanday_bindphone_num;
		private int qiday_bindphone_num;
	}
}
