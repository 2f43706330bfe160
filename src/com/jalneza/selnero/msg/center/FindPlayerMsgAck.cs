/*
 * Reply to a player lookup, holding only an int result after the base fields.
 */
namespace com.jalneza.selnero.msg.center
{
	public class FindPlayerMsgAck:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
        public int result = 0;
		public FindPlayerMsgAck()
		{
			msgCMD = 13894147;
		}
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			result = ar.sInt(result);
		}
	}
}
