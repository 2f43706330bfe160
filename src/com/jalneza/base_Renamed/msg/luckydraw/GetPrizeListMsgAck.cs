using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.luckydraw
{
	/**
	 * 获取奖品列表的消息反馈
	 */
	public class GetPrizeListMsgAck : NetMsgBase
	{
        /// <summary>
        /// Starts empty, so a received list can be read into it.
        /// </summary>
        public List<Prize> list = new List<Prize>();
		
		public GetPrizeListMsgAck()
		{
			msgCMD = 12779538;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			list = (List<Prize>)ar.sObjArray(list);
		}
	}
}
