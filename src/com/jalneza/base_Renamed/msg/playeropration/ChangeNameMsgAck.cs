/*
 * Carries a single name string, plname, after the header. Its command value, 12779554, is the same
 * one UpdatePlayerMsg sets.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.playeropration
{
	public class ChangeNameMsgAck:NetMsgBase
	{
        public string plname = "";

        public ChangeNameMsgAck()
		{
			msgCMD = 12779554;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
            plname = ar.sString(plname);
		}
	}
}
