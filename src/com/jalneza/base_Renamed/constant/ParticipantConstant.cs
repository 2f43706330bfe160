namespace com.jalneza.base_Renamed.constant
{
	/// <summary>
	/// 参与者常量类
	/// 定义了各种过程中参与者的状态，及参与者的操作
	/// </summary>
	public class ParticipantConstant
	{
		/// <summary>
		/// 玩家过一局游戏后在一号位置上了，重新加入table，原来如果有手牌，就置0
		/// 在startGame中 ，所有的情况： 1 不是一号位置 2.是一号位置 玩家原来已加入了，每局结束后也没有离开，自己手牌有了就清零，没有 在后面加入归零 3 是一号位置
		/// 玩家刚刚加入 进来为正常加入
		/// </summary>
		public const int PLAYER_REENTER_TABLE = 1000;
		/// <summary>
		/// 玩家刚加入桌子得的常量 true 标识
		/// </summary>
		public const int PLAYER_NORMAL_ENTER = 1001;
		/// <summary>
		/// 玩家处于桌子预定状态
		/// </summary>
		public const int PLAYER_STATE_TABLE_RESERVE = 1002;
		/// <summary>
		/// 玩家处于参观状态
		/// </summary>
		public const int PLAYER_STATE_VISITING = 1003;
		/// <summary>
		/// 玩家处于已经准备好开始游戏状态
		/// </summary>
		public const int PLAYER_STATE_READY_TO_START = 1004;
		/// <summary>
		/// 玩家处于游戏过程中状态
		/// 当玩家入座在2-18号位置上时标示玩家的状态为游戏状态
		/// 处于 select delear 或者 card down后玩家的状态
		/// </summary>
		public const int PLAYER_STATE_PLAYING = 1005;
		/// <summary>
		/// 玩家是在预定状态下被系统弃牌的
		/// </summary>
		public const int PLAYER_FOLD_BY_SYSTEM_IN_RESERVE = 1007;
		/// <summary>
		/// 玩家是在events桌子成功的进入到2-18号位置
		/// </summary>
		public const int PLAYER_ENTER_EVENTS_TABLE = 1006;
		/// <summary>
		/// 玩家在events桌子中从一个桌子移动到另一个events桌
		/// </summary>
		public const int PLAYER_EVENTS_MOVE_TABLE = 1008;
		/// <summary>
		/// Has no summary. It is one above PLAYER_EVENTS_MOVE_TABLE.
		/// </summary>
		public const int PLAYER_EVENTS_MOVE_TABLE_1 = 1009;
		/// <summary>
		/// PLAYER_ACTION_FOLD 玩家操作弃牌
		/// PLAYER_ACTION_CHECK 玩家操作看牌
		/// PLAYER_ACTION_BET 玩家操作下注
		/// PLAYER_ACTION_CALL 玩家操作跟牌
		/// PLAYER_ACTION_RAISE 玩家操作加注
		/// PLAYER_ACTION_ALL_IN 玩家操作全压
		/// PLAYER_ACTION_FOLD_OVERTIME 玩家操作超时弃牌
		/// PLAYER_ACTION_LEFT_TABLE 玩家操作离开牌桌
		/// PLAYER_ACTION_FAST_FOLD 玩家操作快速弃牌
		/// PLAYER_ACTION_FOLD_BY_SYSTEM 玩家操作系统弃牌
		/// PLAYER_ACTION_CHECK_OVERTIME 玩家在看牌视的行为
		/// PLAYER_ACTION_CANCEL_BUY_CHIP 玩家在带入筹码界面中取消带入筹码
		/// </summary>
		public const int PLAYER_ACTION_FOLD = 1;
		/// <summary>
		/// Actions 1 to 256 are single powers of two, so they can be combined as bit flags.
		/// </summary>
		public const int PLAYER_ACTION_CHECK = 2;
		public const int PLAYER_ACTION_BET = 4;
		public const int PLAYER_ACTION_CALL = 8;
		public const int PLAYER_ACTION_RAISE = 16;
		public const int PLAYER_ACTION_ALL_IN = 32;
		public const int PLAYER_ACTION_FOLD_OVERTIME = 64;
		public const int PLAYER_ACTION_LEFT_TABLE = 128;
		public const int PLAYER_ACTION_FAST_FOLD = 256;
		/// <summary>
		/// 288 = 256 + 32 and 320 = 256 + 64. These are not single bits, so a flag test for
		/// FAST_FOLD or ALL_IN also matches them.
		/// </summary>
		public const int PLAYER_ACTION_FOLD_BY_SYSTEM = 288;
		public const int PLAYER_ACTION_CHECK_OVERTIME = 320;
		/// <summary>
		/// 257 = 256 + 1, which overlaps the FAST_FOLD and FOLD bits.
		/// </summary>
		public const int PLAYER_ACTION_CANCEL_BUY_CHIP = 257;
		/// <summary>
		/// 等待可否刚加入的玩家进入游戏状态 </summary>
		public const int WAITING_BIG_BLIND_AND_GO = 1;
		/// <summary>
		/// 设置大盲注并进入游戏 </summary>
		public const int SET_BIG_BLIND_AND_GO = 2;
		/// <summary>
		/// 不下大盲注并进入游戏 </summary>
		public const int NO_BIG_BLIND_AND_GO = 3;
	}
}
