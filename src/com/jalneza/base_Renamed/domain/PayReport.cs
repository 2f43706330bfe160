/*
 * Holds one row of payment statistics keyed by the string Pay_date. The int counters cover paying
 * users, fangka and gold counts, counts named zfb, weixin, gzweixin and ios, sales, use and give
 * amounts, and daily figures. Every property is a plain virtual get/set, so nothing is summed or
 * cross-checked here; Pay_todaynum, for example, is not computed from the daily per-suffix values.
 * With no initializers, the counters read 0 and Pay_date reads null until set.
 */
namespace com.jalneza.base_Renamed.domain
{
	public class PayReport
	{
		/// <summary>
		/// Kept as a string, so no date parsing or format check happens here.
		/// </summary>
		virtual public string Pay_date
		{
			get
			{
				return pay_date;
			}
			
			set
			{
				this.pay_date = value;
			}
			
		}
		virtual public int Pay_usernum
		{
			get
			{
				return pay_usernum;
			}
			
			set
			{
				this.pay_usernum = value;
			}
			
		}
		virtual public int Pay_fangka_newnum
		{
			get
			{
				return pay_fangka_newnum;
			}
			
			set
			{
				this.pay_fangka_newnum = value;
			}
			
		}
		virtual public int Pay_fangka_oldnum
		{
			get
			{
				return pay_fangka_oldnum;
			}
			
			set
			{
				this.pay_fangka_oldnum = value;
			}
			
		}
		virtual public int Pay_gold_newnum
		{
			get
			{
				return pay_gold_newnum;
			}
			
			set
			{
				this.pay_gold_newnum = value;
			}
			
		}
		/// <summary>
		/// Pay_zfbnum, Pay_weixinnum, Pay_gzweixinnum and Pay_iosnum are set independently. Nothing
		/// ties their sum to Pay_usernum.
		/// </summary>
		virtual public int Pay_zfbnum
		{
			get
			{
				return pay_zfbnum;
			}
			
			set
			{
				this.pay_zfbnum = value;
			}
			
		}
		virtual public int Pay_weixinnum
		{
			get
			{
				return pay_weixinnum;
			}
			
			set
			{
				this.pay_weixinnum = value;
			}
			
		}
		virtual public int Pay_gzweixinnum
		{
			get
			{
				return pay_gzweixinnum;
			}
			
			set
			{
				this.pay_gzweixinnum = value;
			}
			
		}
		virtual public int Pay_iosnum
		{
			get
			{
				return pay_iosnum;
			}
			
			set
			{
				this.pay_iosnum = value;
			}
			
		}
		/// <summary>
		/// The sales, use and give amounts are plain ints like the counters, so totals must fit the
		/// int range; no setter checks this.
		/// </summary>
		virtual public int Sales_fangka
		{
			get
			{
				return sales_fangka;
			}
			
			set
			{
				this.sales_fangka = value;
			}
			
		}
		virtual public int Sales_gold
		{
			get
			{
				return sales_gold;
			}
			
			set
			{
				this.sales_gold = value;
			}
			
		}
		virtual public int Use_gold
		{
			get
			{
				return use_gold;
			}
			
			set
			{
				this.use_gold = value;
			}
			
		}
		virtual public int Give_gold
		{
			get
			{
				return give_gold;
			}
			
			set
			{
				this.give_gold = value;
			}
			
		}
		virtual public int Fangka_notzeronum
		{
			get
			{
				return fangka_notzeronum;
			}
			
			set
			{
				this.fangka_notzeronum = value;
			}
			
		}
		virtual public int Pay_todaynum
		{
			get
			{
				return pay_todaynum;
			}
			
			set
			{
				this.pay_todaynum = value;
			}
			
		}
		/// <summary>
		/// The six Pay_today fangka and gold properties pair each of ios, weixin and zfb with
		/// fangka and with gold. This group has no gzweixin member, unlike the count properties
		/// above.
		/// </summary>
		virtual public int Pay_todayiosfangka
		{
			get
			{
				return pay_todayiosfangka;
			}
			
			set
			{
				this.pay_todayiosfangka = value;
			}
			
		}
		virtual public int Pay_todayweixinfangka
		{
			get
			{
				return pay_todayweixinfangka;
			}
			
			set
			{
				this.pay_todayweixinfangka = value;
			}
			
		}
		virtual public int Pay_todayzfbfangka
		{
			get
			{
				return pay_todayzfbfangka;
			}
			
			set
			{
				this.pay_todayzfbfangka = value;
			}
			
		}
		virtual public int Pay_todayiosgold
		{
			get
			{
				return pay_todayiosgold;
			}
			
			set
			{
				this.pay_todayiosgold = value;
			}
			
		}
		virtual public int Pay_todayweixingold
		{
			get
			{
				return pay_todayweixingold;
			}
			
			set
			{
				this.pay_todayweixingold = value;
			}
			
		}
		virtual public int Pay_todayzfbgold
		{
			get
			{
				return pay_todayzfbgold;
			}
			
			set
			{
				this.pay_todayzfbgold = value;
			}
			
		}
		/// <summary>
		/// Stored alongside Sales_fangka but never derived from it or checked against it.
		/// </summary>
		virtual public int Use_fangka
		{
			get
			{
				return use_fangka;
			}
			
			set
			{
				this.use_fangka = value;
			}
			
		}
		/// <summary>
		/// No initializers: pay_date starts null and every counter at 0, so an unfilled report
		/// reads as zeros.
		/// </summary>
		private string pay_date;
		private int pay_usernum;
		private int pay_fangka_newnum;
		private int pay_fangka_oldnum;
		private int pay_gold_newnum;
		private int pay_zfbnum;
		private int pay_weixinnum;
		private int pay_gzweixinnum;
		private int pay_iosnum;
		private int use_fangka;
		private int sales_fangka;
		private int sales_gold;
		private int use_gold;
		private int give_gold;
		private int fangka_notzeronum;
		private int pay_todaynum;
		private int pay_todayiosfangka;
		private int pay_todayweixinfangka;
		private int pay_todayzfbfangka;
		private int pay_todayiosgold;
		private int pay_todayweixingold;
		private int pay_todayzfbgold;
	}
}
