/*
 * A reply message carrying a player's VIP table records. serialize runs for both writing and
 * reading, so the base fields go first and the list is assigned from what sObjArray returns.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.selnero.msg
{

    /// <summary>
    /// The VIP tables the player has played to their end.
    /// </summary>
    public class VipRoomRecordAckMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        public List<VipRoomRecord> records = new List<VipRoomRecord>();

        public VipRoomRecordAckMsg()
        {
            msgCMD = 12779620;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            records = (List<VipRoomRecord>)ar.sObjArray(records);
        }
    }
}
