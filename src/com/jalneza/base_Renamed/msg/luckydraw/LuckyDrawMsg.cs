/*
 * Draw request that names the player by string ID and the draw kind as an int, after the header;
 * kind defaults to 0.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.luckydraw
{
	public class LuckyDrawMsg : NetMsgBase
	{
        public string playerID = "";//玩家ID
        public int kind = 0;//抽奖种类, 0:免费, 1:付费...

		public LuckyDrawMsg()
		{
			msgCMD = 12779525;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
            playerID = ar.sString(playerID);
            kind = ar.sInt(kind);
		}
	}
}
