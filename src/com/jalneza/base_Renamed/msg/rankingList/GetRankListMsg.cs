/*
 * Ranking request carrying one int kind after the header. kind defaults to 0, which is not among
 * the values in its comment, so a caller that leaves it unset sends 0.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.rankingList
{
	/// <summary>
	/// 获取排行信息的消息请求
	/// </summary>
	public class GetRankListMsg:NetMsgBase
	{
		public int kind = 0; // 1:财富排行,2:5首发收益排行,3:3首发收益排行:4:上周自风收益排行,5:上周正风收益排行,6:上周八风收益排行-->
		public GetRankListMsg()
		{
			msgCMD = 12779539;
		}

		public override void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			kind = ar.sInt(kind);
		}
	}
}
