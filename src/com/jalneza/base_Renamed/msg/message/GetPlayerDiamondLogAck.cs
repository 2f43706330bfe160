/*
 * Returns one page of PlayerOperationLog entries along with the page index, total page count and
 * log type. serialize sends the three ints first and the log list last, unlike the declaration
 * order. The other side must follow the serialize order.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.message
{
	//\u83B7\u53D6\u52A0\u94BB\u77F3\u8BB0\u5F55\u7684ACK
	public class GetPlayerDiamondLogAck : NetMsgBase
	{
        public List<PlayerOperationLog> logs = new List<PlayerOperationLog>();
        public int pageIndex = 0;
        public int totalPage = 0;
        public int logType = 0;
		
		public GetPlayerDiamondLogAck()
		{
            msgCMD = 12780122;
		}
		
		public override void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);

            pageIndex = ar.sInt(pageIndex);
            totalPage = ar.sInt(totalPage);
            logType = ar.sInt(logType);
            logs = (List<PlayerOperationLog>)ar.sObjArray(logs);
		}
	}
}
