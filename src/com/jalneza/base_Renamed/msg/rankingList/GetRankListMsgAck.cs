/*
 * Reply message that carries a kind number and a list of SimplePlayer objects. serialize runs the
 * base fields first, then kind, then the list, so both ends must keep that order.
 */
using System.Collections.Generic;
using com.jalneza.selnero.common;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.rankingList
{
    //鑾峰彇鎺掕姒滃鎴风
    public class GetRankListMsgAck
        : NetMsgBase
    {
        public int kind = 0;
        public List<SimplePlayer> list = new List<SimplePlayer>();

        public GetRankListMsgAck()
        {
            msgCMD = 12779540;
        }

        public override void serialize(object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            kind = ar.sInt(kind);
            list = (List<SimplePlayer>)ar.sObjArray(list);
        }


    }
}
