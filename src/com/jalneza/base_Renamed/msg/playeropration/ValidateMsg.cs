/*
 * Sends one string to be checked under a command value the caller supplies, so one class can serve
 * several validation commands. There is no parameterless constructor.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.playeropration
{
	public class ValidateMsg:NetMsgBase
	{

        public string optStr = "";//< 操作的字符串，可以是账户名、昵称

        public ValidateMsg(int cmd)
        {
            msgCMD = cmd;
        }

        public override void serialize(ObjectSerializer ar)
		{
            base.serialize(ar);
            optStr = ar.sString(optStr);
		}
	}
}
