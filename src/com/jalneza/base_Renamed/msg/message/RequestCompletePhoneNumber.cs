/*
 * Submits a phone number and its confirmation code as two strings after the NetMsgBase header.
 * RequestCompletePhoneNumberAck, the reply, uses the next command value.
 */
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.message
{
    /// <summary>
    /// 完善手机号码
    /// </summary>
    public class RequestCompletePhoneNumber : NetMsgBase
    {
        /// <summary>
        /// 手机号码
        /// </summary>
        public string phoneNumber = "";

        /// <summary>
        /// 验证码
        /// </summary>
        public string comfirmCode = "";

        public RequestCompletePhoneNumber()
        {
            msgCMD = 12780067;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            // The order of these two calls is the order on the wire, so phoneNumber must stay
            // first.
            phoneNumber = ar.sString(phoneNumber);
            comfirmCode = ar.sString(comfirmCode);
        }
    }
}
