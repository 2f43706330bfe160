/*
 * Integer result codes grouped by range. 0 means success, and the YIKATONG_ codes run from -100 to
 * -900 in steps of 100. General command results start at 1000, room results at 1100, daily-limit
 * results at 1200, and 1300 is a single VIP table code. Callers compare a returned int against
 * these values by equality.
 */
namespace com.jalneza.base_Renamed.constant
{
	public class ErrorCodeConstant
	{
		public const int CMD_EXE_OK = 0; //执行成功
		public const int YIKATONG_CARDNO_ERROR = -100; //卡号不存在
		public const int YIKATONG_CARDPWD_ERROR = -200; //密码错误
		public const int YIKATONG_CARD_DISABLE = -300; //帐号停用
		public const int YIKATONG_CARD_MONEY_NOT_ENOUGH = -400; //余额不足
		public const int YIKATONG_CARD_NOT_SUPPORTED = -500; //交易类型不支持
		public const int YIKATONG_OUTTRADENO_REPEAT = -600; //外部交易号重复
		public const int YIKATONG_PARA_ERROR = -700; //参数错误
		public const int YIKATONG_PARTNER_ID_ERROR = -800; //partner_id无效
		public const int YIKATONG_MD5_ERROR = -900; //MD5校验错误
		
		/// <summary>
		/// Several of these positive codes have the same numbers as the GameConstant operation ids
		/// (1002 to 1017), so a number's meaning depends on which field carries it.
		/// </summary>
		public const int CMD_EXE_FAILED = 1000; //命令执行失败
		public const int WRONG_PASSWORD = 1001; //密码错误
		public const int USER_NOT_FOUND = 1002; //用户不存在
		public const int SERVER_BUSY = 1003; //系统繁忙
		public const int USER_ALREADY_EXIST = 1004; //用户已经存在
		public const int LIFE_NOT_ENOUGH = 1005; //生命点不足
		public const int GOLD_NOT_ENOUGH = 1006; //金币不足
		public const int ITEM_USE_FAILED_NO_VALID_TARGET = 1007;
		public const int ITEM_USE_FAILED_NO_ITEM = 1008;
		public const int AMIMAL_TICKET_GET_REWARD_SUCCESSFULLY = 1009;
		public const int AMIMAL_TICKET_BUY_SUCCESSFULLY = 1010;
		public const int AMIMAL_TICKET_NOT_OPENED_THIS_TIME = 1011;
		public const int ACCOUNT_ALREADY_EXIST = 1012;
		public const int MACHINE_CODE_ALREADY_EXIST = 1013;
		
		/// <summary>
		/// SERVER_IS_BUSY (1014) is a separate value from SERVER_BUSY (1003), so a check for one
		/// does not match the other.
		/// </summary>
		public const int SERVER_IS_BUSY = 1014; //登录到 LogServer 时，LogServer因忙绝己方发送
		public const int SERVER_IS_FULL = 1015; //登录到 LogServer 时，LogServer已满
		public const int GEM_NOT_ENOUGH = 1016; //钻石不足
		public const int USER_NickName_ALREADY_EXIST = 1017; //昵称已存在
		public const int GIFT_CODE_OUT_DATE = 1018; //兑换码错误或已过期
		public const int GIFT_CODE_MAX_USE_TIMES_OVER = 1019; //兑换码已满
		
		public const int FANGKIA_NOT_FOUND = 1100; //房间不存在
		public const int GOLD_LOW_THAN_MIN_LIMIT = 1101; //金币数小于最小限制
		public const int GOLD_HIGH_THAN_MAX_LIMIT = 1102; //金币数大于最大限制
		public const int CAN_ENTER_VIP_ROOM = 1103; //可以加入的房间数量
		public const int VIP_TABLE_IS_FULL = 1104; //请求加入的房间已经满了
		public const int VIP_TABLE_IS_GAME_OVER = 1105; //请求的房间已经打完了
		public const int IS_PLAYING_CAN_NOT_ENTER_ROOM = 1106; //玩家正在游戏中，不能再进入房间
		
		/// <summary>
		/// These two codes carry the same message and differ only in number, so only the number
		/// tells the room case from the game case.
		/// </summary>
		public const int TODAY_GAME_RECORD_OUT_LIMIT_IN_ROOM = 1200; //您已达今日游戏次数上限
		public const int TODAY_GAME_RECORD_OUT_LIMIT_IN_GAME = 1201; //您已达今日游戏次数上限
		
		public const int VIP_TABLE_NOT_FOUND = 1300; //未找到包厢
	}
}
