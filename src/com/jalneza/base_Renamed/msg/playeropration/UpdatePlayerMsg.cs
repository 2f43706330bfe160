/*
 * Sends a single plname string after the header under command 12779554. ChangeNameMsgAck uses the
 * same command, and both have the same body layout.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.playeropration
{
	public class UpdatePlayerMsg:NetMsgBase
	{
        public string plname = "";

        public UpdatePlayerMsg()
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
