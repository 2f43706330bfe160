/*
 * Request for game server details. It is sent with the account, the machine code, the two open IDs
 * and an int type, in that order after the base fields.
 */
namespace com.jalneza.selnero.msg.center
{
	public class GetGameServerInfoMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public string account = "";
		public string machine_code = "";
		public string qqOpenID = "";
		public string wxOpenID = "";
		public int type = 0;
		
		public GetGameServerInfoMsg()
		{
			msgCMD = 13893888;
		}
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			account = ar.sString(account);
			machine_code = ar.sString(machine_code);
			qqOpenID = ar.sString(qqOpenID);
			wxOpenID = ar.sString(wxOpenID);
			type = ar.sInt(type);
		}
	}
}
