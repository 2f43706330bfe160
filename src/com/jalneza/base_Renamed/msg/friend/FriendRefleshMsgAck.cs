/*
 * Delivers a whole friend list as one object array after the header. The list starts empty and is
 * replaced by the List<FriendPlayer> that sObjArray returns.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class FriendRefleshMsgAck : NetMsgBase
    {
        public List<FriendPlayer> friends = new List<FriendPlayer>();

        public FriendRefleshMsgAck()
        {
            msgCMD = 12779653;
        }


        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            friends = (List<FriendPlayer>)ar.sObjArray(friends);
        }
    }
}
