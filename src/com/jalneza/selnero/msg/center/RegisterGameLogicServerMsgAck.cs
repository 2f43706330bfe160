/*
 * Acknowledges a game logic server registration by carrying back only the server ID.
 */
namespace com.jalneza.selnero.msg.center
{
	public class RegisterGameLogicServerMsgAck:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		/// <summary>
		/// serverID has no initializer and stays null until it is set or deserialized.
		/// </summary>
		public string serverID;

		public RegisterGameLogicServerMsgAck()
		{
			msgCMD = 13893634;
		}
		
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			serverID = ar.sString(serverID);
		}
	}
}
