/*
 * Registers a game logic server with its ID, name, two IP strings, and game and patch ports, in
 * that order after the base fields.
 */
namespace com.jalneza.selnero.msg.center
{
	public class RegisterGameLogicServerMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		/// <summary>
		/// serverID and serverName have no initializer, so they are null until assigned or
		/// deserialized.
		/// </summary>
		public string serverID;
		public string serverName;
		public string telecomIP = "";
		public string unicomIP = "";
		public int gamePort = 0;
		public int patchPort = 0;
		
		public RegisterGameLogicServerMsg()
		{
			msgCMD = 13893633;
		}
		
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			serverID = ar.sString(serverID);
			serverName = ar.sString(serverName);
			telecomIP = ar.sString(telecomIP);
			unicomIP = ar.sString(unicomIP);
			gamePort = ar.sInt(gamePort);
			patchPort = ar.sInt(patchPort);
		}
	}
}
