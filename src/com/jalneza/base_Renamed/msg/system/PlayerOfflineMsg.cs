/*
 * Message that names one player by an ID string, empty by default. serialize adds only playerID
 * after the base fields.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.system
{
    //鐜╁涓嬬嚎閫氱煡
    public class PlayerOfflineMsg : NetMsgBase
    {
        public String playerID = "";//姝ょ帺瀹跺凡涓嬬嚎

        public PlayerOfflineMsg()
        {
            msgCMD = 10551301;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            playerID = ar.sString(playerID);
        }
    }
}
