/*
 * Returns a friend search as an int status code followed by the matching players as a FriendPlayer
 * list, after the header.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.friend
{
    public class SearchFriendMsgAck : NetMsgBase
    {
        public int result = 0;    //  1: 搜索成功 2：已经是你的好友 3: 无此玩家
        public List<FriendPlayer> friends = new List<FriendPlayer>();  // 搜索到的玩家数组

        public SearchFriendMsgAck()
        {
            msgCMD = 12779556;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);
            // Both fields are serialized whatever the result code is, with the status read first.
            result = ar.sInt(result);
            friends = (List<FriendPlayer>)ar.sObjArray(friends);
        }
    }
}
