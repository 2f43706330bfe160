/*
 * Asks to set a remark on a friend. It sends the player ID, the friend's ID and the remark text as
 * three strings, in that order.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class UpdateFriendRemarkMsg : NetMsgBase
    {
        public string playerID = "";
        public string friendID = "";
        public string remark = "";

        public UpdateFriendRemarkMsg()
        {
            msgCMD = 12780064;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            playerID = ar.sString(playerID);
            friendID = ar.sString(friendID);
            remark = ar.sString(remark);
        }
    }
}
