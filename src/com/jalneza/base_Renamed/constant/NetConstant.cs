namespace com.jalneza.base_Renamed.constant
{
	/// <summary>
	/// Network-level sizes and the keys for values attached to a link or session.
	/// </summary>
	public class NetConstant
	{
		/// <summary>
		/// The message header is 8 bytes.
		/// </summary>
		public const int MSG_HEADER_SIZE = 8;
		/// <summary>
		/// These string constants are attribute keys, so each value must stay unique among the
		/// keys.
		/// </summary>
		public const string CENTER_SERVER_LAST_MSG_TIME = "CENTER_SERVER_LAST_MSG_TIME";
		public const string PATCH_SERVER_LAST_MSG_TIME = "PATCH_SERVER_LAST_MSG_TIME";
		public const string HEART_BEATING_ACK_TIME = "HEART_BEATING_ACK_TIME";
		/// <summary>
		/// 双方校验结果 </summary>
		public const string LINK_CHECK_RESULT = "LINK_CHECK_RESULT";
		/// <summary>
		/// link得到的标识连接的名称 </summary>
		public const string LINK_NAME = "LINK_NAME";
		/// <summary>
		/// 玩家的session </summary>
		public const string PLAYER_SESSION_KEY = "PLAYER_SESSION_KEY";
		/// <summary>
		/// This is the sentinel for "no id". Valid ids must never be -1.
		/// </summary>
		public const int INVALID_ID = -1;
		/// <summary>
		/// 校验通过 </summary>
		public const int LINK_CHECK_OK = 0;
		/// <summary>
		/// 校验失败 </summary>
		public const int LINK_CHECK_FAILED = 1;
		/// <summary>
		/// 对端消息来源是大厅 </summary>
		public const int SOURCE_LOBBY = 2;
		/// <summary>
		/// 对端消息来源是游戏服务器 </summary>
		public const int SOURCE_GS = 3;
		/// <summary>
		/// 281474976710655 = 2^48 - 1, the largest value that fits in 48 bits.
		/// </summary>
		public const long MAX_BIG_INT = 281474976710655L;

		/// <summary>
		/// 单条消息最大值 </summary>
		public const int MAX_MSG_SIZE = 1024 * 64;
	}
}
