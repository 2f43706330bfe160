/*
 * Request that looks up a player by account name, which is its only field after the base fields.
 */
namespace com.jalneza.selnero.msg.center
{
	public class FindPlayerMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public string account = "";
		public FindPlayerMsg()
		{
			msgCMD = 13894146;
		}
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			account = ar.sString(account);
		}
	}
}
