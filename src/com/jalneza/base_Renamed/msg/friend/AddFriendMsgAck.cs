/*
 * Reports the outcome of adding a friend: an int result, then the friend's FriendPlayer,
 * serialized in that order after the NetMsgBase header.
 */
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class AddFriendMsgAck : NetMsgBase
    {

        public int result = 0;    //  添加好友结果
        public FriendPlayer friend = new FriendPlayer(); // 添加好友的信息

        public AddFriendMsgAck()
        {
            msgCMD = 12779651;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            result = ar.sInt(result);
            // The field is replaced by the object sObject returns, cast back to FriendPlayer.
            this.friend = (FriendPlayer)ar.sObject(this.friend);
        }

    }
}
