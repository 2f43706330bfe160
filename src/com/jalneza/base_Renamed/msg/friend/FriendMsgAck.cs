/*
 * Carries a single FriendPlayer after the NetMsgBase header. The field starts as a new
 * FriendPlayer and is replaced by the object the serializer returns.
 */
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class FriendMsgAck : NetMsgBase
    {
        public FriendPlayer friend = new FriendPlayer();

        public FriendMsgAck()
        {
            msgCMD = 12779650;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            this.friend = (FriendPlayer)ar.sObject(this.friend);
        }

    }
}
