/*
 * Carries a single payment result string after the NetMsgBase header. payResult has no
 * initializer, so it is null until assigned or deserialized.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.pay
{
	/// <summary>
	/// 购物回调
	/// </summary>
	public class GameBuyItemCompleteMsg : NetMsgBase
	{
        public string payResult;
		

        public GameBuyItemCompleteMsg()
		{
			msgCMD = 12779792;
		}
			
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);

            payResult = ar.sString(payResult);
			
		}
	}
}
