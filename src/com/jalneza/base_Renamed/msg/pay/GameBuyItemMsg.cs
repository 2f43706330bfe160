/*
 * Purchase request holding the item ID and count, a pay type, and a card number and password,
 * serialized in that order after the header.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.pay
{
	//购物数据：物品ID，物品个数，消费方式，点卡类型与卡号(可以通过SSM服务器校验)
	// itemID，要充值的物品ID
	// count，物品个数
	public class GameBuyItemMsg:NetMsgBase
	{
        public int itemID;
        public int count;
        public int payType;//默认0为手机支付
        /// <summary>
        /// cardNo and cardPwd start null, not empty like most string fields in these messages.
        /// </summary>
        public string cardNo;//卡号
        public string cardPwd;//卡密码
		
		public GameBuyItemMsg(){
			msgCMD = 12779633;
		}

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);
            itemID = ar.sInt(itemID);
            count = ar.sInt(count);
            
            payType = ar.sInt(payType);
            cardNo = ar.sString(cardNo);
            cardPwd = ar.sString(cardPwd);
        }
	}
}
