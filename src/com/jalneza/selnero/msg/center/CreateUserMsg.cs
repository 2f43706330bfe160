/*
 * Request to create a user account. It carries login identities, names, password, client address,
 * session and server IDs, a player index, a device flag, a referee phone and a head image URL.
 */
namespace com.jalneza.selnero.msg.center
{
	public class CreateUserMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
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
		public string serverID = "";
		/// <summary>
		/// playerIndex starts at 1000 until it is set or deserialized.
		/// </summary>
		public int playerIndex = 1000;
		public int deviceFlag = 0;
		public string refereePhone = "";
		public string headImageUrl = "";
		public int sex = 0;
		public CreateUserMsg()
		{
			msgCMD = 13894144;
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
			// gs_sessionID is a long and goes through sLong, making it the one 64-bit value in
			// this message.
			gs_sessionID = ar.sLong(gs_sessionID);
			serverID = ar.sString(serverID);
			playerIndex = ar.sInt(playerIndex);
			deviceFlag = ar.sInt(deviceFlag);
			refereePhone = ar.sString(refereePhone);
			headImageUrl = ar.sString(headImageUrl);
		}
	}
}
