using System;
using System.Collections.Generic;

namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 在检查可不可听牌之后返回的结果
	/// </summary>
	public class TingCheckResult
	{
		/// <summary>
		/// checkedCards holds ints, while uncheckedCards holds the tile bytes still to place;
		/// foundCard, remove and hasCards look only at uncheckedCards.
		/// </summary>
		public List<int> checkedCards = new List<int>();
		public List<byte> uncheckedCards = new List<byte>();
		/// <summary>
		/// duiZi packs up to two pairs. The low 16 bits hold the first and the high 16 bits the
		/// second; see addDuizi.
		/// </summary>
		public int danDiao = 0;
		public int duiZi = 0;
		public int shunZi = 0;
		public int result = 0;
		public int keziNum = 0;
		public int shunZiNum = 0;
		public bool isTingCardShun = false;
		public int hunUsed = 0;
		
		/// <summary>
		/// Returns 0, 1 or 2, counting each non-zero 16-bit half of duiZi as one pair.
		/// </summary>
		public virtual int DuiziNum
		{
            // 计算对子个数
			get
			{
				int ret = 0;
				// 取低16位
				int left = duiZi & 0xFFFF;
                // 取高16位作为右边的对子
				int right = (duiZi >> 16) & 0xFFFF;

				if (left > 0)
					ret++;
				if (right > 0)
				{
					ret++;
				}
				return ret;
			}
			
		}
		
		public virtual int ShunZiNum
		{
			get
			{
				return shunZiNum;
			}
			
		}

        /// <summary>
        /// 清空牌列表并重置刻子、顺子计数
        /// </summary>
		public virtual void  clear_all()
		{
			// The lists are emptied and kept, so the instance can be used again.
			checkedCards.Clear();
			uncheckedCards.Clear();
			keziNum = 0;
			shunZiNum = 0;
		}

        /// <summary>
        /// 是否能继续往可听牌中加对子
        /// </summary>
        /// <returns>true为能</returns>
		public virtual bool couldAddMoreDuizi()
		{
			// No more pairs fit once both halves are used, or once one pair is held while the
			// waiting tile completes a sequence.
			int leftDuizi = duiZi & 0xFFFF;
			int rightDuizi = ((duiZi >> 16) & 0xFFFF);
			if (leftDuizi > 0 && rightDuizi > 0)
				return false;

			if ((leftDuizi > 0 || rightDuizi > 0) && isTingCardShun)
				return false;
			return true;
		}
        /// <summary>
        /// 调试用
        /// </summary>
		public virtual void  print()
		{
            // Only result 16 prints anything; every other value prints nothing.
            if (result == 16)
            {
                Console.Out.WriteLine("单调");
            }
            else if (result == 17)
            {
                return;
            }
            else if (result == 18)
            {
                return;
            }
            else if (result == 19)
            {
                return;
            }
            else if (result == 20)
            {
            }
		}

        /// <summary>
        /// 是否能继续往可听牌中加对子
        /// </summary>
        /// <param name="hongzhongNnum">红中计数</param>
        /// <returns>true为能</returns>
		public virtual bool couldAddMoreDuizi(int hongzhongNnum)
		{
			int leftDuizi = duiZi & 0xFFFF;
			int rightDuizi = ((duiZi >> 16) & 0xFFFF);
			if (leftDuizi > 0 && rightDuizi > 0)
				return false;

			if ((leftDuizi > 0 || rightDuizi > 0) && isTingCardShun)
				return false;
			
            if( hongzhongNnum == 2 && leftDuizi == 0 && rightDuizi == 0 )
                return true;
			return true;
		}

        /// <summary>
        /// 往可听牌中加对子
        /// </summary>
        /// <param name="b">对子牌</param>
		public virtual void  addDuizi(byte b)
		{
			// The first pair goes in as b<<8|b, so tile 5 gives 0x0505. A second pair, tile 7,
			// fills the high half and keeps the low one: 0x07070505. When both halves are already
			// set, duiZi is left unchanged.
			int leftDuizi = duiZi & 0xFFFF;
			int rightDuizi = ((duiZi >> 16) & 0xFFFF);
            if (leftDuizi > 0 && rightDuizi == 0)
            {
                //两对子听牌,右边增加一对牌
                duiZi = ((b << 16) | (b << 24) | leftDuizi);
            }
            if (leftDuizi == 0 && rightDuizi == 0)
            {
                duiZi = ((b << 8) | b);
            }

		}

        /// <summary>
        /// 可听牌中是否有此牌
        /// </summary>
        /// <param name="b">牌</param>
        /// <returns>true有</returns>
		public virtual bool foundCard(byte b)
		{
			// Linear scan; true as soon as one copy of the tile remains.
			for (int k = 0; k < uncheckedCards.Count; k++)
			{
				byte b1 = uncheckedCards[k];
				if (b1 == b)
				{
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// 从手牌里移除牌
        /// </summary>
        /// <param name="b">牌</param>
		public virtual void  remove(byte b)
		{
			// Removes only one copy, so a tile held twice needs two calls.
			for (int k = 0; k < uncheckedCards.Count; k++)
			{
				byte b1 = uncheckedCards[k];
				if (b1 == b)
				{
					uncheckedCards.Remove(b1);
					return ;
				}
			}
		}

        /// <summary>
        /// 是否含有指定的牌
        /// </summary>
        /// <param name="b1">牌一</param>
        /// <param name="b2">牌二</param>
        /// <param name="b3">牌三，不需要时填0</param>
        /// <returns>true为是</returns>
		public virtual bool hasCards(byte b1, byte b2, byte b3)
		{
			// All three tiles must be present for true; they may be the same entry if the values
			// match. A third tile of 0 means none and is always found.
			bool bFound1 = false;
			bool bFound2 = false;
			bool bFound3 = b3 == 0;
			for (int k = 0; k < uncheckedCards.Count; k++)
			{
				byte b = uncheckedCards[k];
				if (b == b1)
					bFound1 = true;
				if (b == b2)
					bFound2 = true;
                if (b == b3)
                    bFound3 = true;
			}
            if (bFound1 && bFound2 != false && bFound3)
				return true;
			return false;
		}

        /// <summary>
        /// 复制除银两，番数之外的结构信息
        /// </summary>
        /// <param name="right"></param>
		public virtual void  copy(TingCheckResult right)
		{
			danDiao = right.danDiao;
			duiZi = right.duiZi;
			shunZi = right.shunZi;
			result = right.result;
			keziNum = right.keziNum;
			shunZiNum = right.shunZiNum;
			isTingCardShun = right.isTingCardShun;
			hunUsed = right.hunUsed;
			checkedCards.Clear();
			
			for (int k = 0; k < right.checkedCards.Count; k++)
			{
				int i = right.checkedCards[k];
				checkedCards.Add(i);
			}
			uncheckedCards.Clear();
			for (int k = 0; k < right.uncheckedCards.Count; k++)
			{
				byte i = right.uncheckedCards[k];
				uncheckedCards.Add(i);
			}
		}
	}
}
