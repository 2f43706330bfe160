/*
 * Holds the outcome of checking a mahjong move: the operation, the player's table index, card
 * values, fan flags, counts and related players. Up to four card values are packed into one int,
 * one per byte, and a zero byte marks an empty slot. add_gang_card writes into peng_card_value,
 * merge_gang_card unpacks another packed int into it, and find_gang and has_gang read it back.
 * chi_check reads chi_card_value instead. fanResult is a bit set that addFanResult fills and
 * hasFanResult tests.
 */
using System;
using System.Collections.Generic;

using com.jalneza.base_Renamed.object_Renamed;
using com.jalneza.base_Renamed.domain;
namespace com.jalneza.selnero.domain
{
	
	/// <summary> 
	/// 麻将校验结果类
	/// 
	/// 功能包括碰，杠，吃
	/// </summary>
	public class MahjongCheckResult : BaseObject
	{
		/* 操作类型 */
		public int operation = 0;
		/* 玩家所在游戏桌索引号 */
		public int playerTableIndex = 0;
		/* 碰，碰杠都保存在这里面，一个Integer占4个字节，每个字节保存一个碰（杠）牌的值，最多可以保存4个
		 */
		public int peng_card_value = 0;
		
		/* 吃牌值 与碰杠原理相同 */
		public int chi_card_value = 0;
		
		/* 明杠牌 与碰杠原理相同 */
		public int ming_gang_card_value = 0;
		
		/* 吃类型 */
		public int chi_flag = 0;
		
		public byte targetCard = 0;
		/* 可以打出的牌 */
		public byte targetCard2 = 0;
		/* 是不是卡胡，默认为false*/
		public bool isKaHu = false;
		/* 番数 */
		public int fanNum = 0;
		/* 是不是补张 */
		public bool isBuZhang = false;
		/* 对牌值 */
		public int duiValue = 0;
		
		/* 番结果 由多个番组合而成 */
		public int fanResult = 0;
		/* 两种牌型的结果可以求交集  keZiNum用于存放交集 刻子数*/
		public int keZiNum = 0;
		/* 两种牌型的结果可以求交集 same2Shunzi用于存放交集1 相同顺子数 */
		public int same2Shunzi = 0;
		/* 点炮时用户全部的刻子数是多少，这个变量用于存放值 */
		public int totalKeZiNum = 0;
		
		/* 出牌玩家 */
		public Player chuPlayer = null;
		/* 操作中替杠的玩家对象 */
		public Player gangOpPl = null;
		
		/* 听牌列表 */
		public List<byte> tingList = new List<byte>();
		/* 最终胡牌的玩家 */
		public List<Player> huPlayerList = new List<Player>();
		
		
		/// <summary> 判断此次牌型是否具有该数字指定的番
		/// 
		/// </summary>
		public virtual bool hasFanResult(int fantype)
		{
			// True only when every bit of fantype is also set in fanResult, so a fantype of 0
			// always gives true. For example, with fanResult 0b0110, fantype 0b0010 gives true but
			// 0b1010 gives false.
			if ((fanResult & fantype) == fantype)
				return true;
			return false;
		}
		
		/// <summary> 添加杠牌</summary>
		public virtual void  add_gang_card(int cd)
		{
			if (cd == 0)
			{
				/* 空牌不加 */
				return ;
			}
			// Scans the four byte slots from the lowest and stops at the first empty one or at a
			// match. With peng_card_value 0x00000305 and cd 7, slots 0 and 1 hold 5 and 3 and slot
			// 2 is empty, so the value becomes 0x00070305. A cd of 3 leaves it unchanged. If all
			// four slots are full and none match, the card is not stored.
			for (int i = 0; i < 4; i++)
			{
				int gangcard = ((peng_card_value >> (i * 8)) & 0xff);
				if (gangcard == 0)
				{
					/* 00000000 在碰杠区里添加 */
					peng_card_value |= (cd << (i * 8));
					return ;
				}
				else if (gangcard == cd)
				{
					/* 已经相等，返回 */
					return ;
				}
			}
		}
		
		/// <summary> 合并杠牌</summary>
		public virtual void  merge_gang_card(int cd)
		{
			// Each byte of cd goes through add_gang_card, so its zero bytes are skipped and values
			// already present are not added again.
			int gang0 = (cd & 0xff);
			int gang1 = ((cd >> 8) & 0xff);
			int gang2 = ((cd >> 16) & 0xff);
			int gang3 = ((cd >> 24) & 0xff);
			add_gang_card(gang0);
			add_gang_card(gang1);
			add_gang_card(gang2);
			add_gang_card(gang3);
		}
		
		/// <summary> 是否有杠牌</summary>
		public virtual bool has_gang()
		{
			// Any nonzero packed value means at least one slot is filled.
			if (peng_card_value != 0)
				return true;
			return false;
		}
		/// <summary> 查找杠牌
		/// 
		/// </summary>
		public virtual bool find_gang(int cd)
		{
			// Checked first because empty slots hold 0, and a 0 would otherwise match them.
			if (cd == 0)
				return false;
            int gang0 = (peng_card_value & 0xff);
            int gang1 = ((peng_card_value >> 8) & 0xff);
            int gang2 = ((peng_card_value >> 16) & 0xff);
            int gang3 = ((peng_card_value >> 24) & 0xff);
			if (cd == gang0 || cd == gang1 || cd == gang2 || cd == gang3)
				return true;
			return false;
		}
		
		/// <summary> 在吃的牌中查找该牌是否存在</summary>
		/// <param name="v">要查找的牌
		/// 
		/// </param>
		private bool found_card(int v)
		{
            int gang0 = (chi_card_value & 0xff);
            int gang1 = ((chi_card_value >> 8) & 0xff);
            int gang2 = ((chi_card_value >> 16) & 0xff);
            int gang3 = ((chi_card_value >> 24) & 0xff);
			if (v == gang0 || v == gang1 || v == gang2 || v == gang3)
			{
				return true;
			}
			return false;
		}
		
		/// <summary> 吃牌
		/// 
		/// </summary>
		public virtual bool chi_check(int value1, int value2)
		{
			// Rejecting 0 here also keeps found_card from matching the empty zero slots in
			// chi_card_value.
			if (value1 == 0 || value2 == 0 || value2 == value1)
			{
				return false;
			}
			else
			{
				// The two values must differ by 1 or 2, and both must already be packed in
				// chi_card_value.
				int absver = System.Math.Abs(value2 - value1);
				if (absver == 0 || absver > 2)
				{
					return false;
				}
				if (found_card(value1) && found_card(value2))
				{
					return true;
				}
				return false;
			}
		}
		
		
		public virtual void  addFanResult(int fantype)
		{
			// Sets the given bits without clearing any that are already set.
			fanResult |= fantype;
		}
		
	}
}
