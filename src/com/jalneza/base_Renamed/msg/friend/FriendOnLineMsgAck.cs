/*
 * Reports a friend's online state as a string friendID followed by an int isOnline, after the
 * header.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class FriendOnLineMsgAck : NetMsgBase
    {
        public String friendID = "";
        /// <summary>
        /// An int rather than a bool, serialized with sInt; it defaults to 0.
        /// </summary>
        public int isOnline = 0;

        public FriendOnLineMsgAck()
        {
            msgCMD = 12779652;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            friendID = ar.sString(friendID);
            isOnline = ar.sInt(isOnline);
        }


    }
}
