namespace com.jalneza.base_Renamed.constant
{
	/// <summary>
	/// 玩家常量定义
	/// </summary>
	public class PlayerConstant
	{
		/// <summary>
		/// 玩家离线状态。相应的存储在数据库里。
		/// </summary>
		public const int PLAYER_STATE_OFFLINE = 0;
		/// <summary>
		/// 玩家在线状态。相应的存储在数据库里。
		/// </summary>
		public const int PLAYER_STATE_ONLINE = 0x1 << 12;
		/// <summary>
		/// 玩家密码错误相应的存储在数据库里。
		/// </summary>
		public const int PLAYER_STATE_WRONG_PASSWORD = (0x1 << 12) + 0x1;
		/// <summary>
		/// 玩家连接断开状态。相应的存储在数据库里。
		/// </summary>
		public const int PLAYER_STATE_BROKEN = (0x1 << 12) + 0x2;

		/// <summary>
		/// 玩家在大厅状态。相应的存储在数据库里。
		/// </summary>
		public const int PLAYER_STATE_IN_LOBBY = (0x1 << 12) + 0x4;

		/// <summary>
		/// 设备类型
		/// </summary>
		public const int PLAYER_DEVICE_TYPE_IOS = 1; // 苹果设备
		/// <summary>
		/// Device type values start at 1, so 0 is not a defined device.
		/// </summary>
		public const int PLAYER_DEVICE_TYPE_ANDROID = 2; // 安卓
	}
}
