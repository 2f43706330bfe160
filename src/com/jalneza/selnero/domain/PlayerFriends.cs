using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;


namespace com.jalneza.selnero.domain
{
	//玩家好友信息类
	
	public class PlayerFriends
	{
		/* 刷新时间 单位｛s} */
		public long reflushTime = 0;
		/* 玩家好友集合信息 */
		public List<FriendPlayer> friends = new List<FriendPlayer>();
	}
}
