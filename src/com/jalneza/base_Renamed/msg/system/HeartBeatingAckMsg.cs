/*
 * Message with no fields of its own; serialize covers only the base fields. BaseMsgProcessor sends
 * one in answer to each MSG_HEART_BEATING command.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.system
{
    public class HeartBeatingAckMsg : NetMsgBase
    {


        public HeartBeatingAckMsg()
        {
            msgCMD = 10551298;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);

        }
    }
}
