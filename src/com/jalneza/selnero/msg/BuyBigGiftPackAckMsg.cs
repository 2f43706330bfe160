/*
 * Reply to a big gift pack purchase, carrying gold totals and a result code with its reason
 * through the shared ObjectSerializer.
 */
namespace com.jalneza.selnero.msg
{
	
	public class BuyBigGiftPackAckMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public int total_gold = 0;
		public int got_gold = 0;
		public int result = 0;
		public int reason = 0;
		public int item_id = 0;
		public int item_num = 0;
		
		public BuyBigGiftPackAckMsg()
		{
			msgCMD = 12779544;
		}
		
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			// The base fields are handled first, then these fields in this fixed order, each
			// replaced by what the serializer returns.
			base.serialize(ar);
			total_gold = ar.sInt(total_gold);
			got_gold = ar.sInt(got_gold);
			result = ar.sInt(result);
			reason = ar.sInt(reason);
		}
	}
}
