/*
 * Request that carries one platformType int, 0 by default. serialize adds it after the base
 * fields.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.update
{
    //鑾峰彇鏈€鏂扮増鏈?
    public class GetPatchVersionMsg
        : NetMsgBase {

        public int platformType = 0;
        public GetPatchVersionMsg()
        {
            msgCMD = 12780801;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            platformType = ar.sInt(platformType);

        }

    }
}
