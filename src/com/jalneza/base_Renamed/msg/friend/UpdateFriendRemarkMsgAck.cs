/*
 * Answers a remark update with an int result and a description string, then echoes the friend ID
 * and remark. Unlike the request, it carries no player ID.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class UpdateFriendRemarkMsgAck : NetMsgBase
    {
        public int result = 0;
        public string resultDesc = "";
        public string friendID = "";
        public string remark = "";

        public UpdateFriendRemarkMsgAck()
        {
            msgCMD = 12780065;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            result = ar.sInt(result);
            resultDesc = ar.sString(resultDesc);
            friendID = ar.sString(friendID);
            remark = ar.sString(remark);
        }
    }
}
