/*
 * Answers a friend operation by echoing the operation ID, then an int result, then a string. The
 * string is named optStr here and opStr in the request; only its position is serialized, not its
 * name.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class FriendOprateMsgACK : NetMsgBase
    {

        public int opertaionID = 0;    //  返回好友操作的类型
        public int result = 0;
        public String optStr = "";

        public FriendOprateMsgACK()
        {
            msgCMD = 12779649;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            opertaionID = ar.sInt(opertaionID);
            result = ar.sInt(result);
            optStr = ar.sString(optStr);
        }
    }
}
