/*
 * Reply to a sex change holding a single int result after the header; the value is serialized
 * as-is, with no range check.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.playeropration
{
    public class ChangeSexMsgAck : NetMsgBase
    {
        public int result = 0; // 性别状态  1 男性,2 女性

        public ChangeSexMsgAck()
        {
            msgCMD = 12779557;
        }

        override public void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            result = ar.sInt(result);
        }
    }
}
