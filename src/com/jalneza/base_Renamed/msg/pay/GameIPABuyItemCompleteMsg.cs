/*
 * Purchase completion carrying an order number and a payment result string after the header.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.pay
{
	/// <summary>
	/// 购物回调
	/// </summary>
	public class GameIPABuyItemCompleteMsg : NetMsgBase
	{
        public string payResult;
        public string orderNo = "";
		

        public GameIPABuyItemCompleteMsg()
		{
            msgCMD = 12779793;
		}
			
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
            // orderNo goes first on the wire even though it is declared second, and payResult
            // starts null.
            orderNo = ar.sString(orderNo);
            payResult = ar.sString(payResult);
		}
	}
}
