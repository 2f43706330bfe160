/*
 * Notice message with an int type and a text content, defaulting to 0 and empty. serialize runs
 * type and then content, after the base fields.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.common;
namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 閫氱煡瀹㈡埛绔殑娑堟伅
    /// </summary>
    public class SystemNotifyMsg :
        NetMsgBase
    {
        public int type = 0;
        public String content = "";

        public SystemNotifyMsg()
        {
            msgCMD = 12780800;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            type = ar.sInt(type);
            content = ar.sString(content);
        }
    }
}
