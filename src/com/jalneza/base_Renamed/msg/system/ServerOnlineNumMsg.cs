using System;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;
namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 鍚勬湇鍦ㄧ嚎浜烘暟鏇存柊娑堟伅
    /// </summary>
    public class ServerOnlineNumMsg : NetMsgBase
    {
        public int serverIndex = 0;
        public int olineNum = 0;
        /// <summary>
        /// This is milliseconds since 1970-01-01, taken from local time, since DateTime.Now is not
        /// UTC.
        /// </summary>
        public long updateTime = (DateTime.Now.Ticks - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond;
        public bool isOk = false;

        public ServerOnlineNumMsg()
        {
            msgCMD = 10551305;
        }
        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            // Only serverIndex and olineNum are serialized; updateTime and isOk stay on the local
            // side.
            serverIndex = ar.sInt(serverIndex);
            olineNum = ar.sInt(olineNum);

        }
    }
}
