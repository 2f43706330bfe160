/*
 * Request that carries a single clientVersion int, which is 0 unless set. serialize adds it after
 * the base fields.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.common;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.update
{
    //鑾峰彇鏇存柊鏂囦欢鍒楄〃
    public class GetPatchFileListMsg :
        NetMsgBase
    {
        public int clientVersion;

        public GetPatchFileListMsg()
        {
            msgCMD = 11665409;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            clientVersion = ar.sInt(clientVersion);
        }
    }
}
