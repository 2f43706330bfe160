/*
 * Reply to user creation. It echoes the request's identity, session and profile fields and adds an
 * int result code.
 */
namespace com.jalneza.selnero.msg.center
{
	public class CreateUserMsgAck:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public string account = "";
		public string machine_code = "";
		public string qqOpenID = "";
		public string wxOpenID = "";
		public string playerName = "";
		public string dbNameNoEmoji = "";
		public string playerID = "";
		public string password = "";
		public string clientIP = "";
		public long gs_sessionID = 0;
		public int result = 0;
		
		/// <summary>
		/// playerIndex defaults to 1000 here, as it does in the request.
		/// </summary>
		public int playerIndex = 1000;
		public int deviceFlag = 0;
		public string refereePhone = "";
		public string headImageUrl = "";
		public int sex = 0;
		
		public CreateUserMsgAck()
		{
			msgCMD = 13894145;
		}
		
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			account = ar.sString(account);
			machine_code = ar.sString(machine_code);
			qqOpenID = ar.sString(qqOpenID);
			wxOpenID = ar.sString(wxOpenID);
			playerName = ar.sString(playerName);
			playerID = ar.sString(playerID);
			password = ar.sString(password);
			clientIP = ar.sString(clientIP);
			gs_sessionID = ar.sLong(gs_sessionID);
			// result sits right after gs_sessionID, where CreateUserMsg has serverID. From this
			// point the two layouts differ, so neither class can read the other's stream.
			result = ar.sInt(result);
			playerIndex = ar.sInt(playerIndex);
			deviceFlag = ar.sInt(deviceFlag);
			refereePhone = ar.sString(refereePhone);
			headImageUrl = ar.sString(headImageUrl);
		}
	}
}
