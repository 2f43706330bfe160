/*
 * Login request carrying the account and password, a machine code and display name, QQ and WeChat
 * open IDs, client IP, a device flag, sex and a head image URL. All are serialized in declaration
 * order after the NetMsgBase header.
 */
using System;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.login
{
	public class LoginMsg : NetMsgBase
	{
		public String account = "";
        public String password = "";
		public String machineCode = "";
		public String userName = ""; // 如果走qq，或者微信登录，这个就是昵称，如果走正常渠道，这个就是注册的昵称
        public String qqOpenID = "";
		public String wxOpenID = "";
		public String clientIP = "";
		/// <summary>
		/// deviceFlag and sex are sent as ints between clientIP and headImageUrl, and this class
		/// passes them through without range checks.
		/// </summary>
		public int deviceFlag = 0;
        public int sex = 0; // 新增sex字段， 0 男性 1 女性 用来记录玩家的性别

        public String headImageUrl = "";

		public LoginMsg()
		{
			msgCMD = 12779521;
		}

		override public void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			
			account = ar.sString(account);
			password = ar.sString(password);
			machineCode = ar.sString(machineCode);
			userName = ar.sString(userName);
			qqOpenID = ar.sString(qqOpenID);
			wxOpenID = ar.sString(wxOpenID);
			clientIP = ar.sString(clientIP);
			deviceFlag = ar.sInt(deviceFlag);
            sex = ar.sInt(sex);
            headImageUrl = ar.sString(headImageUrl);
		}
	}
}
