/*
 * Status update from a game logic server. It carries its ID, a link count and five counters,
 * r0Nnum to r4Nnum, serialized in that order after the base fields.
 */
namespace com.jalneza.selnero.msg.center
{
	public class GameLogicServerUpdateMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public string serverID = "";
		public int linkNum = 0;
		public int r0Nnum = 0;
		public int r1Nnum = 0;
		public int r2Nnum = 0;
		public int r3Nnum = 0;
		public int r4Nnum = 0;
		
		public GameLogicServerUpdateMsg()
		{
			msgCMD = 13893635;
		}
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			serverID = ar.sString(serverID);
			linkNum = ar.sInt(linkNum);
			r0Nnum = ar.sInt(r0Nnum);
			r1Nnum = ar.sInt(r1Nnum);
			r2Nnum = ar.sInt(r2Nnum);
			r3Nnum = ar.sInt(r3Nnum);
			r4Nnum = ar.sInt(r4Nnum);
		}
	}
}
