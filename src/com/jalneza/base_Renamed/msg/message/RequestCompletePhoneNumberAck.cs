/*
 * Answers the phone number request with an int result, a result string and the phone number echoed
 * back, in that order after the header.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.message
{
    /// <summary>
    /// 完善手机号码
    /// </summary>
    public class RequestCompletePhoneNumberAck : NetMsgBase
    {
        /// <summary>
        /// result and resultStr are both serialized on every reply; result defaults to 0.
        /// </summary>
        public int result = 0;

        public string resultStr = "";

        /// <summary>
        /// 手机号码
        /// </summary>
        public string phoneNumber = "";

        public RequestCompletePhoneNumberAck()
        {
            msgCMD = 12780068;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            result = ar.sInt(result);
            resultStr = ar.sString(resultStr);
            phoneNumber = ar.sString(phoneNumber);
        }
    }
}
