/*
 * Message that carries an int result code, a result text, an int time and an operation code.
 * serialize runs them in the order result, resultStr, time, operation, after the base fields.
 * resultStr has no initial value, so it is null until set or read.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;
namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 榄旀濂栫爜娑堟伅
    /// </summary>
    public class MobileCodeMsgAck : NetMsgBase
    {

        /// <summary>
        /// Takes one of the codes 0 to 6, each listed in the comment lines under this field.
        /// </summary>
        public int result;//0-楠岃瘉鐮佸凡鎴愬姛鍙戦€佸埌璇ヨ处鍙蜂唬琛ㄧ殑鎵嬫満
        //1-娌¤繖涓棴鐜?
        //2-璇ヨ处鍙峰凡缁忓瓨鍦?
        //3-鏈凡宸查獙璇佹墜鏈烘牸寮忛敊璇?
        //4-鏈姩浣滈敊璇?
        //5-鍙戦€佹鏁伴棶棰?
        //6-鏈閫夋嫨鎿嶄綔绫诲瀷 	 

        public string resultStr;

        public int time;//楠岃瘉鐮佸埛鏂版椂闂淬€傜鍒埛鏂版椂闂村唴涓嶈兘閲嶆柊鍙戦€侀獙璇佺爜銆?
        public int operation;//鏈浣滆瘜绫诲瀷缂栧彿
        public MobileCodeMsgAck()
        {
            msgCMD = 12779604;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            result = ar.sInt(result);
            resultStr = ar.sString(resultStr);
            time = ar.sInt(time);
            operation = ar.sInt(operation);


        }
    }
}
