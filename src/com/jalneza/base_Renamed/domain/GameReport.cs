/*
 * A daily game report holding online VIP and gold player counts and participation counts by room
 * type. Each value is exposed through a plain get/set property, with no checks and no derived
 * values.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 游戏报表
	/// </summary>
	public class GameReport
	{
		/// <summary>
		/// Stored as a string; nothing here parses or formats it, so its format is whatever the
		/// caller assigns.
		/// </summary>
		private String game_date; //日期
		/// <summary>
		/// Nothing in this class requires vip_num to equal vip1_num plus vip2_num; callers set each
		/// count on its own.
		/// </summary>
		private int vip_num; //在线玩家vip数量
		private int vip1_num; //vip1在线玩家数量
		private int vip2_num; //vip2在线玩家数量
		private int join_vipcqnum; //参与vip场次数
		private int join_vip1num; //vip1参与场次
		private int join_vip2num; //vip2参与场次
		/// <summary>
		/// Nothing here computes the weighted totals join_vipcfnum and game_cfnum from the per-room
		/// counts; the caller must supply them.
		/// </summary>
		private int join_vipcfnum; //vip总参与次数（乘倍数后）
		private int gold_num; //在线玩家金币数量
		private int join_gold1cqnum; //金币场1参与场次
		private int join_gold2cqnum; //金币场2参与场次
		private int game_cfnum; //总游戏参与次数(乘倍数后)
		/// <summary>
		/// Each property below reads or writes one field directly. Fields not yet assigned default
		/// to 0, or to null for game_date.
		/// </summary>
		public virtual string Game_date
		{
			get
			{
				return game_date;
			}
			set
			{
				this.game_date = value;
			}
		}

		public virtual int Vip_num
		{
			get
			{
				return vip_num;
			}
			set
			{
				this.vip_num = value;
			}
		}

		public virtual int Vip1_num
		{
			get
			{
				return vip1_num;
			}
			set
			{
				this.vip1_num = value;
			}
		}

		public virtual int Vip2_num
		{
			get
			{
				return vip2_num;
			}
			set
			{
				this.vip2_num = value;
			}
		}

		public virtual int Join_vipcqnum
		{
			get
			{
				return join_vipcqnum;
			}
			set
			{
				this.join_vipcqnum = value;
			}
		}

		public virtual int Join_vip1num
		{
			get
			{
				return join_vip1num;
			}
			set
			{
				this.join_vip1num = value;
			}
		}

		public virtual int Join_vip2num
		{
			get
			{
				return join_vip2num;
			}
			set
			{
				this.join_vip2num = value;
			}
		}

		public virtual int Join_vipcfnum
		{
			get
			{
				return join_vipcfnum;
			}
			set
			{
				this.join_vipcfnum = value;
			}
		}

		public virtual int Gold_num
		{
			get
			{
				return gold_num;
			}
			set
			{
				this.gold_num = value;
			}
		}

		public virtual int Join_gold1cqnum
		{
			get
			{
				return join_gold1cqnum;
			}
			set
			{
				this.join_gold1cqnum = value;
			}
		}

		public virtual int Join_gold2cqnum
		{
			get
			{
				return join_gold2cqnum;
			}
			set
			{
				this.join_gold2cqnum = value;
			}
		}

		public virtual int Game_cfnum
		{
			get
			{
				return game_cfnum;
			}
			set
			{
				this.game_cfnum = value;
			}
		}
	}
}
