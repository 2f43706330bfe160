/*
 * Reply naming a game server by ID, with two IP strings, a game port and a patch port, in that
 * wire order.
 */
namespace com.jalneza.selnero.msg.center
{
	public class GetGameServerInfoMsgAck:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public string serverID = "";
		public string telecomIP = "";
		public string unicomIP = "";
		public int gamePort = 0;
		public int patchPort = 0;
		
		public GetGameServerInfoMsgAck()
		{
			msgCMD = 13893889;
		}
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			serverID = ar.sString(serverID);
			telecomIP = ar.sString(telecomIP);
			unicomIP = ar.sString(unicomIP);
			gamePort = ar.sInt(gamePort);
			patchPort = ar.sInt(patchPort);
		}
	}
}
