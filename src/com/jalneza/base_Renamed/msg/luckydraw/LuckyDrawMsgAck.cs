/*
 * Draw reply holding the won value as an int, followed by a list of Prize objects, after the
 * NetMsgBase header.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.luckydraw
{
	/**
	 * 抽奖的反馈消息
	 */
	public class LuckyDrawMsgAck : NetMsgBase
	{
		public int gold = 0;//抽中的奖品价值
        public List<Prize> prizeList = new List<Prize>();//按照从大到小的嵌套顺序
		
		public LuckyDrawMsgAck()
		{
			msgCMD = 12779526;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
            // gold is sent before the prize list.
            gold = ar.sInt(gold);
            // The return of sObjArray is cast back to List<Prize>; the list starts empty rather
            // than null.
            prizeList = (List<Prize>)ar.sObjArray(prizeList);
		}
	}
}
