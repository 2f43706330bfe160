/*
 * Integer codes for player messages: page filters, read states, paging size, a saved limit,
 * results of adding a message, and request and post command types. The values are plain codes
 * compared by equality.
 */
namespace com.jalneza.base_Renamed.constant
{
	public class MessageConstant
	{
		/// <summary>
		/// The page types are 0 for all, then 1, 2, 4 and 5; no constant takes 3.
		/// </summary>
		public const int MSG_PAGE_TYPE_SYSTEM = 1;//系统消息
		public const int MSG_PAGE_TYPE_PLAYER = 2;//给个人信息
		public const int MSG_PAGE_TYPE_ALL = 0;
		public const int MSG_PAGE_TYPE_SAVED = 4;
		public const int MSG_PAGE_TYPE_DELETED = 5;
		
		public const int MSG_STATE_UNREAD = 0;//没有读
		public const int MSG_STATE_READ = 1;//读了
		public const int MSG_STATE_SAVED = 2;//保存了
		public const int MSG_STATE_DELETED = 3;//删除了
		
		/// <summary>
		/// Messages per page when a list is split into pages.
		/// </summary>
		public const int MSG_NUM_PER_PAGE = 10;
		
		/// <summary>
		/// The most messages a player can keep in the saved state.
		/// </summary>
		public const int MSG_SAVED_NUM_LIMIT = 50;
		
		public const int MSG_ADD_RETURN_SUCCESS = 0;
		public const int MSG_ADD_RETURN_FAIL = 1;
		public const int MSG_ADD_RETURN_SOME_FAIL = 2;
		public const int MSG_ADD_RETURN_BLACKLIST = 3;
		
		public const int MSG_REQ_CMD_TYPE_GET = 0;
		public const int MSG_REQ_CMD_TYPE_READ = 1;
		public const int MSG_REQ_CMD_TYPE_DEL = 2;
		public const int MSG_REQ_CMD_TYPE_SAVE = 3;
		
		public const int MSG_POST_CMD_TYPE_FRIEND = 1;
		public const int MSG_POST_CMD_TYPE_FRIEND_ACK = 2;
	}
}
