using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.selnero.msg
{

    /// <summary>
    /// The hands kept for the VIP room record asked for by VipGameRecordMsg.
    /// </summary>
    public class VipGameRecordAckMsg : com.jalneza.base_Renamed.networkbase.NetMsgBase
    {
        public List<VipGameRecord> records = new List<VipGameRecord>();

        public VipGameRecordAckMsg()
        {
            msgCMD = 12779622;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            records = (List<VipGameRecord>)ar.sObjArray(records);
        }
    }
}
