using System;
using System.Collections.Generic;
using System.Text;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 出牌
	/// </summary>
	public class CardDown : BaseObject
	{
		public const int CHI = 1;
		public const int PENG = 2;
		/// <summary>暗杠 (concealed kong)</summary>
		public const int SHUN_GANG = 3;
		/// <summary>kong on a discard</summary>
		public const int ZHUAI_GANG = 4;
		/// <summary>kong added to a peng (bu_gang)</summary>
		public const int GON_GANG = 5;

		/// <summary>
		/// Only type, cardValue and chuOffset are written by serialize. chuPlayer and
		/// beGangPlayerList are never sent.
		/// </summary>
		public int type = 0;
		public int cardValue = 0;
		public Player chuPlayer = null;
		/// <summary>
		/// =1, [0,1,2,3]  俺, 上家, 对家 下家
		/// =-1,[0,-3,-2,-1]  俺, 对家, 下家 上家
		/// =0 [0,-2,2,0] 俺, 对家 俺 对家
		/// 
		/// beGangPlayer==chu
		/// (chugangOffset==0 and beganeGangPlayer.offset==2) or 
		/// (chugangOffset==1 and beganeGangPlayer.offset==-3)~(chugangOffset==-1 and beganeGangPlayer.offset==3) 
		/// </summary>
		public int chuOffset = 0;
		public List<Player> beGangPlayerList = new List<Player>();

		/// <summary>
		/// Text for logs and debugging. chuPlayer is printed only when set.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("type={0},cardValue={1},chuOffset={2}", type, cardValue, chuOffset);
			if (chuPlayer != null)
			{
				sb.AppendFormat("chuPlayer={0}  ", chuPlayer.ToString());
			}
			sb.AppendFormat(" beGangPlayerList={0} ", StringHelper.ListToString<Player>(beGangPlayerList));
			return sb.ToString();
		}


		/// <summary>
		/// Fields are read and written in this fixed order. Reordering breaks compatibility with
		/// the peer.
		/// </summary>
		public override void serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			type = ar.sInt(type);
			cardValue = ar.sInt(cardValue);
			chuOffset = ar.sInt(chuOffset);
		}

		/// <summary>
		/// Maps the seat difference between the discarder and the peng/gang player onto -1, 0 or 1.
		/// For example, seats 3 and 1 give 3 - 1 = 2, so 0. Seats 0 and 3 give -3, so 1.
		/// </summary>
		public virtual void setChuOffset(int chuPlTablePos, int pengGangPlTablePos)
		{
			// Each pair of differences (2/-2, 1/-3, -1/3) is the same relative seat, wrapped
			// around a four-seat table.
			int offset = chuPlTablePos - pengGangPlTablePos;
			if (offset == 2 || offset == -2)
				chuOffset = 0;
			else if (offset == 1 || offset == -3)
				chuOffset = 1;
			else if (offset == -1 || offset == 3)
			{
				chuOffset = -1;
			}
			else
			{
				// Any other difference, including 0, leaves chuOffset unchanged and only writes to
				// the console.
				Console.WriteLine("setChuOffset error,chu=" + chuPlTablePos + ",peng gang=" + pengGangPlTablePos);
			}
		}
	}
}
