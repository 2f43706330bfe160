/*
 * Holds one daily statistics report: registration, login and payer counts, retention counts,
 * online-duration buckets and item usage. cate() turns the counts into retention rates, pay rate,
 * ARPU and average online minutes. It skips any ratio whose divisor is zero, so that value stays
 * as it was. enCodeData packs the duration counters and the item list into dataStr, and deCodeData
 * parses them back. Both methods depend on the same field order and the same '_', '#' and '--'
 * separators.
 */
using System;
using System.Collections.Generic;
namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 数据统计报告
	/// </summary>
	public class DataStatistic
	{
		private String statisticId;
		private String statisticTime;
		private int secdayLeftNum;
		private int thirdDayLeftNum;
		private int sevDayLeftNum;
		private float secDayLeftRate;
		private float thirdDayLeftRate;
		private float sevDayLeftRate;
		/// <summary>
		/// Null until setItemStaList or deCodeData assigns it; enCodeData checks for null and
		/// writes no item entries in that case.
		/// </summary>
		private List<ItemOpStaBase> itemStaList;
		/// <summary>
		/// 注册人数
		/// </summary>
		private int regisNum = 0;
		/// <summary>
		/// 登录人数
		/// </summary>
		private int loginNum = 0;
		/// <summary>
		/// 日活跃用户付费人数
		/// </summary>
		private int payPlayerDayNum = 0;
		/// <summary>
		/// 日活跃用户付费总额(元)
		/// </summary>
		private int payTotalDayNum = 0;

		/// <summary>
		/// cate() divides onlineMinTotal by loginNum. This field and the six bucket counters after
		/// it are written to dataStr in this order and read back by position, so enCodeData and
		/// deCodeData must keep the same order.
		/// </summary>
		private int onlineMinTotal = 0;
		private int numOnlineMin_5 = 0;
		private int numOnlineMin_5_30 = 0;
		private int numOnlineMin_30_60 = 0;
		private int numOnlineMin_60_120 = 0;
		private int numOnlineMin_120_300 = 0;
		private int numOnlineMin_300 = 0;
		/// <summary>
		/// 把所有数据格式化为字符串保存到数据库中【这个字段用数据库测试用】
		/// </summary>
		private String dataStr = "";

		/// <summary>
		/// cate() fills these values. arpu and onlinMinRate use integer division, so fractions are
		/// dropped; for example, 250 / 3 gives 83.
		/// </summary>
		private int onlinMinRate = 0;
		private int arpu = 0;
		private double payRate = 0.0;


		private int platformType = 2;


		/// <summary>
		/// statisticTime is taken from DateService when the object is created, so a report carries
		/// its creation date unless the setter replaces it.
		/// </summary>
		public DataStatistic()
		{
			initData();
		}

		private void initData()
		{
			statisticTime = com.jalneza.selnero.common.DateService.CurrentDate2AsString;
		}

		public virtual String StatisticTime
		{
			get
			{
				return statisticTime;
			}
			set
			{
				this.statisticTime = value;
			}
		}

		public virtual int Arpu
		{
			get
			{
				return arpu;
			}
			set
			{
				this.arpu = value;
			}
		}

		public virtual double PayRate
		{
			get
			{
				return payRate;
			}
			set
			{
				this.payRate = value;
			}
		}

		public virtual int RegisNum
		{
			get
			{
				return regisNum;
			}
			set
			{
				this.regisNum = value;
			}
		}

		public virtual int LoginNum
		{
			get
			{
				return loginNum;
			}
			set
			{
				this.loginNum = value;
			}
		}

		public virtual int SecdayLeftNum
		{
			get
			{
				return secdayLeftNum;
			}
			set
			{
				this.secdayLeftNum = value;
			}
		}

		public virtual int ThirdDayLeftNum
		{
			get
			{
				return thirdDayLeftNum;
			}
			set
			{
				this.thirdDayLeftNum = value;
			}
		}

		public virtual int SevDayLeftNum
		{
			get
			{
				return sevDayLeftNum;
			}
			set
			{
				this.sevDayLeftNum = value;
			}
		}

		public virtual int PayPlayerDayNum
		{
			get
			{
				return payPlayerDayNum;
			}
			set
			{
				this.payPlayerDayNum = value;
			}
		}

		public virtual int PayTotalDayNum
		{
			get
			{
				return payTotalDayNum;
			}
			set
			{
				this.payTotalDayNum = value;
			}
		}

		public virtual float SecDayLeftRate
		{
			get
			{
				return secDayLeftRate;
			}
			set
			{
				this.secDayLeftRate = value;
			}
		}

		public virtual float ThirdDayLeftRate
		{
			get
			{
				return thirdDayLeftRate;
			}
			set
			{
				this.thirdDayLeftRate = value;
			}
		}

		public virtual float SevDayLeftRate
		{
			get
			{
				return sevDayLeftRate;
			}
			set
			{
				this.sevDayLeftRate = value;
			}
		}

		public virtual String StatisticId
		{
			get
			{
				return statisticId;
			}
			set
			{
				this.statisticId = value;
			}
		}

		public virtual int OnlineMinTotal
		{
			get
			{
				return onlineMinTotal;
			}
			set
			{
				this.onlineMinTotal = value;
			}
		}

		public virtual int NumOnlineMin_5
		{
			get
			{
				return numOnlineMin_5;
			}
			set
			{
				this.numOnlineMin_5 = value;
			}
		}

		public virtual int NumOnlineMin_5_30
		{
			get
			{
				return numOnlineMin_5_30;
			}
			set
			{
				this.numOnlineMin_5_30 = value;
			}
		}

		public virtual int NumOnlineMin_30_60
		{
			get
			{
				return numOnlineMin_30_60;
			}
			set
			{
				this.numOnlineMin_30_60 = value;
			}
		}

		public virtual int NumOnlineMin_60_120
		{
			get
			{
				return numOnlineMin_60_120;
			}
			set
			{
				this.numOnlineMin_60_120 = value;
			}
		}

		public virtual int NumOnlineMin_120_300
		{
			get
			{
				return numOnlineMin_120_300;
			}
			set
			{
				this.numOnlineMin_120_300 = value;
			}
		}

		public virtual int NumOnlineMin_300
		{
			get
			{
				return numOnlineMin_300;
			}
			set
			{
				this.numOnlineMin_300 = value;
			}
		}

		public virtual int OnlinMinRate
		{
			get
			{
				return onlinMinRate;
			}
			set
			{
				this.onlinMinRate = value;
			}
		}

		public virtual int PlatformType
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
		/// 进行数据统计
		/// </summary>
		public virtual void cate()
		{
			//次日留存
			if (regisNum != 0)
			{
				// The count is cast to float before dividing so the result is not cut to an
				// integer: 3 retained out of 10 registered gives 0.3, not 0.
				secDayLeftRate = (float) secdayLeftNum / regisNum;
			}
			//3日留存
			if (regisNum != 0)
			{
				thirdDayLeftRate = (float) thirdDayLeftNum / regisNum;
			}
			//7日留存
			if (regisNum != 0)
			{
				sevDayLeftRate = (float) sevDayLeftNum / regisNum;
			}
			//付费率
			if (loginNum != 0)
			{
				// Uses double division; 5 payers out of 200 logins gives 0.025.
				payRate = (double) payPlayerDayNum / loginNum;
			}
			//ARPU 值
			if (payPlayerDayNum != 0)
			{
				// Integer division: a total of 100 over 3 payers gives 33.
				arpu = payTotalDayNum / payPlayerDayNum;
			}

			//日均在线时长
			if (loginNum != 0)
				onlinMinRate = onlineMinTotal / loginNum;
		}

		/// <summary>
		/// Replaces dataStr with the encoded counters and items.
		/// </summary>
		public virtual void enCodeData()
		{
			// The seven duration counters are joined by '_' and the last is followed by '#', for
			// example 120_3_4_2_1_0_0#.
			dataStr = onlineMinTotal + "_";
			dataStr = dataStr + numOnlineMin_5 + "_";
			dataStr = dataStr + numOnlineMin_5_30 + "_";
			dataStr = dataStr + numOnlineMin_30_60 + "_";
			dataStr = dataStr + numOnlineMin_60_120 + "_";
			dataStr = dataStr + numOnlineMin_120_300 + "_";
			dataStr = dataStr + numOnlineMin_300 + "#";

			String tmp = "";
			//道具统计
			if (itemStaList != null && itemStaList.Count > 0)
			{
				// Each item is appended as base_id_useNum followed by '--', for example
				// 5_12--7_3--. Null entries are skipped, so decoding yields fewer items than the
				// list held.
				for (int i = 0;i < itemStaList.Count;i++)
				{
					ItemOpStaBase staBase = itemStaList[i];
					if (staBase != null)
					{
						tmp = tmp + staBase.Base_id + "_" + staBase.UseNum + "--";
					}
				}
			}
			// With no items, dataStr ends at the '#' and the item section is empty.
			dataStr = dataStr + tmp;
		}

		/// <summary>
		/// 解码，将 dataStr 还原为在线时长统计和道具统计列表
		/// </summary>
		public virtual void deCodeData()
		{
			// A null or empty dataStr leaves every field unchanged.
			if (dataStr != null && !"".Equals(dataStr))
			{
				String[] parts = System.StringEx.split(dataStr, "#");
				if (parts != null && parts[0] != null)
				{
					String[] ss = System.StringEx.split(parts[0], "_");
					// The counters are assigned only when the section splits into exactly seven
					// parts; otherwise they keep their current values. int.Parse throws on any
					// part that is not numeric.
					if (ss != null && ss.Length == 7)
					{
						onlineMinTotal = int.Parse(ss[0]);
						numOnlineMin_5 = int.Parse(ss[1]);
						numOnlineMin_5_30 = int.Parse(ss[2]);
						numOnlineMin_30_60 = int.Parse(ss[3]);
						numOnlineMin_60_120 = int.Parse(ss[4]);
						numOnlineMin_120_300 = int.Parse(ss[5]);
						numOnlineMin_300 = int.Parse(ss[6]);
					}
				}

				// The item section must be longer than two characters, which is as long as the
				// shortest pair such as 1_2; a shorter section leaves itemStaList as it was.
				if (parts.Length > 1 && parts[1] != null && parts[1].Length > 2)
				{
					String[] itemss = System.StringEx.split(parts[1], "--");
					if (itemss != null && itemss.Length > 0)
					{
						// The list is replaced, not appended to. Any piece that does not split
						// into exactly two parts, such as an empty piece after the final '--', is
						// skipped.
						itemStaList = new List<ItemOpStaBase>();
						for (int i = 0;i < itemss.Length;i++)
						{
							String tt = itemss[i];
							String[] ttt = System.StringEx.split(tt, "_");
							if (ttt != null && ttt.Length == 2)
							{
								ItemOpStaBase temp = new ItemOpStaBase();
								temp.Base_id = int.Parse(ttt[0]);
								temp.UseNum = int.Parse(ttt[1]);
								itemStaList.Add(temp);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the stored list itself, so changes made through it appear in the next
		/// enCodeData.
		/// </summary>
		public virtual List<ItemOpStaBase> getItemStaList()
		{
			return itemStaList;
		}

		public virtual void setItemStaList(List<ItemOpStaBase> itemStaList)
		{
			this.itemStaList = itemStaList;
		}

	}
}
