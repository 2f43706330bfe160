/*
 * Request that carries a phone number, an account and an int operation code. The two strings have
 * no initial value, so they stay null until set or read. serialize orders them phoneNO, account,
 * operation, after the base fields.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;
namespace com.jalneza.base_Renamed.msg.system
{
    public class MobileCodeMsg : NetMsgBase
    {
        public string phoneNO;
        public string account;
        public int operation;

        public MobileCodeMsg()
        {
            msgCMD = 12779603;
        }

        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);
            phoneNO = ar.sString(phoneNO);
            account = ar.sString(account);
            operation = ar.sInt(operation);
        }
    }
}
