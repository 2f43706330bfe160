/*
 * Request that names a patch version, a file index and a page index, all ints starting at 0.
 * serialize runs them in that order after the base fields. GetPatchFileAckMsg carries the file and
 * page index back.
 */
using com.jalneza.selnero.common;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.update
{
    //鑾峰彇鍏蜂綋涓€涓洿鏂版枃浠跺唴瀹?
    public class GetPatchFileMsg : NetMsgBase
    {
        public int patchVersion = 0;
        public int fileIndex = 0;
        public int pageIndex = 0;

        public GetPatchFileMsg()
        {
            msgCMD = 11665411;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            patchVersion = ar.sInt(patchVersion);
            fileIndex = ar.sInt(fileIndex);
            pageIndex = ar.sInt(pageIndex);
        }

    }
}
