/*
 * Message that carries a file index, a page index and a byte array. The constructor sets
 * neverCompressedMe to true. serialize hands bytes to sBytesWithOffsetAndSize along with
 * data_offset and data_size, both 0 by default, and assigns the result back to bytes. The offset
 * and size are not serialized as fields of their own.
 */
using com.jalneza.selnero.common;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.update
{
    //鑾峰彇鍏蜂綋涓€涓洿鏂版枃浠跺唴瀹圭殑缁撴灉
    public class GetPatchFileAckMsg :
        NetMsgBase
    {

        public int fileIndex;
        public int pageIndex;
        public byte[] bytes;

        public int data_offset = 0;
        public int data_size = 0;

        public GetPatchFileAckMsg()
        {
            neverCompressedMe = true;
            msgCMD = 11665412;
        }

        public override void serialize(object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            fileIndex = ar.sInt(fileIndex);
            pageIndex = ar.sInt(pageIndex);
            bytes = ar.sBytesWithOffsetAndSize(bytes, data_offset, data_size);
        }
    }
}
