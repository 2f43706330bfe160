/*
 * Link validation request that carries a check key and a link name, both strings that start empty.
 * serialize puts checkKey before linkName, after the base fields. BaseMsgProcessor answers it
 * through send_server_time_to_client.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;
namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 閾捐矾楠岃瘉娑堟伅
    /// </summary>
    public class LinkValidationMsg : NetMsgBase
    {
        public String checkKey = "";
        public String linkName = "";

        public LinkValidationMsg()
        {
            msgCMD = 10551299;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            checkKey = ar.sString(checkKey);
            linkName = ar.sString(linkName);
        }
    }
}
