/*
 * Requests a friend operation, naming it by an int operation ID and passing its argument as one
 * string. FriendOprateMsgACK, the reply, uses the next command value.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class FriendOprateMsg : NetMsgBase
    {

        public int opertaionID = 0;    // 操作类型
        public String opStr = "";      // 操作字符串 

        public FriendOprateMsg()
        {
            msgCMD = 12779648;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            opertaionID = ar.sInt(opertaionID);
            opStr = ar.sString(opStr);
        }


    }
}
