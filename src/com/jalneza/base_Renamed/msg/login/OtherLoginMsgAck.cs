/*
 * Tells a session that the account has been logged in elsewhere. It carries the other login's IP
 * and a head image URL as two strings after the header.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.login
{
	/// <summary> 被其他人抢登陆之后的通知消息
	/// </summary>
	public class OtherLoginMsgAck : NetMsgBase
	{
		public string otherip="";
        public string headImageUrl = "";

		public OtherLoginMsgAck()
		{
			msgCMD = 12780037;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			otherip = ar.sString(otherip);
            headImageUrl = ar.sString(headImageUrl);
		}
	}
}
