/*
 * Message that asks whether an account exists. It returns an int result plus a flag that asks the
 * user to log in again.
 */
namespace com.jalneza.selnero.msg
{
	
	public class CheckPlayerExist:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public string account = ""; // 查询用户名是否存在
		public int result = 0;
		public int please_re_login=0;  //通知用户尽快重新登陆游戏
		
		public CheckPlayerExist()
		{
			msgCMD = 12780069;
		}
		
        public override void  serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);
			// The fields pass through the serializer in declaration order, and each is replaced by
			// what the serializer returns.
			account = ar.sString(account);
			result = ar.sInt(result);
			please_re_login = ar.sInt(please_re_login);
		}
	}
}
