/*
 * Heartbeat message that also carries four int counters, all 0 by default. serialize runs the base
 * fields and then r1Num, r2Num, r3Num and r4Num, in that order.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.base_Renamed.msg.system
{
    public class HeartBeatingMsg : NetMsgBase
    {


        public HeartBeatingMsg()
        {
            msgCMD = 10551297;
        }

        /// <summary>
        /// Declaring these after the constructor does not affect the wire order; only the order of
        /// calls in serialize does.
        /// </summary>
        public int r1Num = 0;//绾紙灏忎笂搴曪級鎾瞡鍦烘鏁?
        public int r2Num = 0;//涓婚榄忓満娆℃暟

        public int r3Num = 0;//涓婚槼鍦烘鏁?


        public int r4Num = 0;//杩涢樁鎹熷け鍦烘鏁?

        public override void serialize(object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            r1Num = ar.sInt(r1Num);
            r2Num = ar.sInt(r2Num);
            r3Num = ar.sInt(r3Num);
            r4Num = ar.sInt(r4Num);
        }
    }
}
