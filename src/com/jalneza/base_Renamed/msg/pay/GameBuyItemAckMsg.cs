/*
 * Purchase reply carrying the pay type, raw order bytes, order and sign strings, an extra string
 * and an int result, serialized in declaration order after the header.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.pay
{
	/// <returns>
	/// 购买物品，带回的信息：充值所需验证的信息,status->0成功, 1短信发送失败, 2数据更新失败, 3生成订单失败
	/// </returns>
	public class GameBuyItemAckMsg : NetMsgBase
	{
        public int payType;
        /// <summary>
        /// orderBytes starts null, while the string fields start empty and payType starts at the
        /// int default of 0.
        /// </summary>
        public byte[] orderBytes = null;
        public string order = "";
        public string sign = "";
        public string otherstr = "";
        public int result = 0;
		
		public GameBuyItemAckMsg()
		{
			msgCMD = 12779634;
		}

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            payType = ar.sInt(payType);
            orderBytes = ar.sBytes(orderBytes);
            order = ar.sString(order);
            sign = ar.sString(sign);
            otherstr = ar.sString(otherstr);
            result = ar.sInt(result);
        }
	}
}
