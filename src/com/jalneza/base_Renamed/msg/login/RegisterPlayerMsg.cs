/*
 * Registration request with account, password, nickname, a referee phone string, an int device
 * flag and a head image URL, serialized in declaration order after the NetMsgBase header.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.login
{
    public class RegisterPlayerMsg : NetMsgBase
    {

        public string account=""; // 玩家在数据库中的账户
		public string password=""; // 数据库中的密码
        public string nickname = ""; // 昵称
        public string refereePhone = ""; // 推荐人的
        public int deviceFlag = 0; // 0,PC 1,iphone 2,android

        public String headImageUrl = "";

        public RegisterPlayerMsg()
        {
            msgCMD = 12779605;
        }

        public override void serialize(ObjectSerializer ar)
        {
            base.serialize(ar);

            account = ar.sString(account);
            password = ar.sString(password);
            nickname = ar.sString(nickname);
            refereePhone = ar.sString(refereePhone);
            // deviceFlag is the only int in the body; it sits between refereePhone and
            // headImageUrl in the stream.
            deviceFlag = ar.sInt(deviceFlag);
            headImageUrl = ar.sString(headImageUrl);
        }
    }
}
