/*
 * Message with a text, a loop count that defaults to 2, a removeAllPreviousMsg flag and five more
 * fields. Only msg, loopNum and removeAllPreviousMsg go through serialize, after the base fields.
 * createDate, sendTime, sendTimes, ontimeType and sendPlayerType are not serialized, so each
 * object keeps its own local value for them.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 璺戠湅鐨勬秷鎭?
    /// </summary>
    public class ScrollMsg : NetMsgBase
    {
        public String msg = "";
        public int loopNum = 2;
        public int removeAllPreviousMsg = 0;//鍒犻櫎鍓嶉潰鎵€鏈夎窇棣嶇殑娑堟伅0涓嶅垹闄?1鍒犻櫎
        public long createDate = 0;
        public String sendTime = "";
        public int sendTimes = 0;
        public int ontimeType = 0;
        public int sendPlayerType = 0;
        public ScrollMsg()
        {
            msgCMD = 12779541;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            msg = ar.sString(msg);
            loopNum = ar.sInt(loopNum);
            removeAllPreviousMsg = ar.sInt(removeAllPreviousMsg);
        }


    }
}
