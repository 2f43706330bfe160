/*
 * Reply to ValidateMsg with an int result and the checked string echoed back. Like the request, it
 * takes its command value from the constructor argument.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.playeropration
{
    public class ValidateMsgAck : NetMsgBase
    {

        public int result = 0; //校验结果，1：注册的时候用，账户名已经存在，0:注册的时候用，账户名不存在，2：注册的时候用，昵称已经存在,3:注册的时候用，昵称不存在,4:更改昵称的时候用，昵称已基存在,5:更改昵称的时候用,账户昵称可用
        public string optStr = "";//< 操作的字符串，可以是账户名、昵称

        public ValidateMsgAck(int cmd)
        {
            msgCMD = cmd;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);
            // result comes before optStr on the wire.
            result = ar.sInt(result);
            optStr = ar.sString(optStr);
        }
    }
}
