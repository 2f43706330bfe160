/*
 * Reconnect request that resends the login identity as strings: account, password, machine code,
 * QQ and WeChat open IDs, and head image URL, in that order after the header. Unlike LoginMsg, it
 * carries no user name, client IP, device flag or sex.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.login
{
	public class ReconnectMsg : NetMsgBase
	{
		public string account = ""; // 玩家在数据库中的账户
		public string password = ""; // 数据库中的密码
		public string machineCode = ""; // 机器码，使用手机的IMEI
		// 没机制保证每一个卡每个手机只能玩一次，再考虑吧
        public string qqOpenID = ""; // QQ的openID
        public string wxOpenID = ""; // 微信的openID
        public String headImageUrl = "";

		
		public ReconnectMsg()
		{
			msgCMD = 12779553;
		}
		
		override public void  serialize(ObjectSerializer ar)
		{

			base.serialize(ar);
			
			account = ar.sString(account);
			password = ar.sString(password);
			machineCode = ar.sString(machineCode);
            qqOpenID = ar.sString(qqOpenID);
            wxOpenID = ar.sString(wxOpenID);
            headImageUrl = ar.sString(headImageUrl);
		}
	}
}
