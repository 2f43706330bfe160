/*
 * Message that carries a server name and a link name, both starting empty. BaseMsgProcessor sends
 * one with linkName set to a number derived from the current time. When it receives one, it passes
 * both names to link_validation_passed.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 閾捐矾鍙嶉娑堟伅
    /// </summary>
    public class LinkValidationMsgAck : NetMsgBase
    {
        public String serverName = "";
        public String linkName = "";

        public LinkValidationMsgAck()
        {
            msgCMD = 10551300;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            serverName = ar.sString(serverName);
            linkName = ar.sString(linkName);
        }
    }
}
