/*
 * Sends one string, changeStr, after the header. This class passes the comma-separated values from
 * its example through without parsing them.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.message
{
	/// <summary>
	/// 测试抓拍
	/// </summary>
	public class TestCard:NetMsgBase
	{
		public string changeStr = "";//14001,14002,14003,14004
		
		public TestCard()
		{
			msgCMD = 12780048;
		}

		public override void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			changeStr = ar.sString(changeStr);
		}
	}
}
