namespace com.jalneza.selnero.domain
{
	/* 玩家每天登陆次数信息 */
	
	public class PlayerLoginInfo
	{
		/* 玩家ID */
		internal string playerID = null;
		/* 玩家登陆次数 */
		internal int loginNum = 0;
		/* 在线时间 单位为分 */
		internal int timeOnLine = 0;
	}
}
