/*
 * Prize list request with no body: only the NetMsgBase header is serialized, and
 * GetPrizeListMsgAck carries the answer.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.luckydraw
{
	/**
	 * 获取奖品列表的消息请求
	 */
	public class GetPrizeListMsg : NetMsgBase
	{
		public GetPrizeListMsg()
		{
			msgCMD = 12779537;
		}	
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
		}
	}
}
