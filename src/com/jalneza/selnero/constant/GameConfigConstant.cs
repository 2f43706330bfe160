/*
 * Numbers the configuration entries the server looks up, grouped by thousands: 1xxx basic
 * settings, 2xxx rooms, 3xxx save, handsel and sign-in, 4xxx WeChat, card, pay switch and SMS,
 * 5xxx VIP room timers, 6xxx daily win/lose caps, 7xxx VIP hands and diamonds, 8xxx client
 * versions and switches. The values are entry ids; CONF_WX_APPID, for example, is 4001, an id in
 * the 4xxx block. No id repeats anywhere in the class, and a new entry needs an unused one.
 */
namespace com.jalneza.selnero.constant
{
	public class GameConfigConstant
	{
		/*----基础配置---*/
		public const int CONF_DEFAULT_ONLINE_COUNT = 1001;
		public const int CONF_SINGLE_SERVER_MAX_COUNT = 1002;
		public const int CONF_COIN_FOR_NEW_PLAYER = 1010;
		public const int CONF_INDEX_FOR_NEXT_REG_PLAYER = 1012;
		public const int CONF_ROTBOT_LIMITNUM = 1013;
		public const int CONF_ROTBOT_TIME_ENTER = 1014;
		/*----房间配置---*/
		public const int CONF_ROOM_OF_PRIMARY = 2001;
		public const int CONF_ROOM_OF_INTERMEDIATE = 2002;
		public const int CONF_ROOM_OF_ADVANCED = 2003;
		public const int CONF_ROOM_OF_VIP = 2004;
		public const int CONF_ROOM_OF_SINGLE = 2005;

        /// <summary>
        /// The second VIP and advanced rooms take 2006 and 2007, after the single room, rather than
        /// ids next to their first versions.
        /// </summary>
        public const int CONF_ROOM_OF_VIP2 = 2006;
        public const int CONF_ROOM_OF_ADVANCED2 = 2007;
		/*----保存数据库配置----*/
		public const int CONF_MAX_SAVE_TIME = 3001;
		/*----手赚配置---*/
		public const int CONF_HANDSEL_COIN_EACH_TIME = 3002;
		/*--签到配置--*/
		public const int CONF_COIN_FOR_SIGN = 3003;
		/*---微信-----*/
		public const int CONF_WX_APPID = 4001;
		public const int CONF_WX_APP_SECRET = 4002;
		public const int CONF_WX_PAY_KEY = 4003;
		public const int CONF_WX_PAY_PARTNER = 4004;
		public const int CONF_WX_PAY_PARTNER_KEY = 4005;
		public const int CONF_WX_PAY_NOTIFY_URL = 4006;
		/*---一卡通-----*/
		public const int CONF_YI_KA_TONG_PARTNER_ID = 4007;
		public const int CONF_YI_KA_TONG_PLATFORM = 4008;
		public const int CONF_YI_KA_TONG_KEY = 4009;
		
		/*----支付开关---*/
		public const int CONF_PAY_SWITCH = 4020;
		
		/*----短信验证---*/
		public const int CONF_MSG_VERTIFY_SUBMIT_ADDRESS = 4040;
		public const int CONF_MSG_VERTIFY_ACCOUNT = 4041;
		public const int CONF_MSG_VERTIFY_PWD = 4042;
		
		/*---VIP房---*/
		public const int CONF_VIP_PAUSED_EXIST_TIME = 5001; //暂停存在时间
		/// <summary>
		/// The VIP timer ids skip 5003 and 5004.
		/// </summary>
		public const int CONF_OPERATION_OVER_TIME = 5002; //操作超时时间
		public const int CONF_VIP_PAUSED_CHOOSE_WAIT_TIME = 5005; //等待选择暂停等待时间
		public const int CONF_VIP_GAME_OVER_WAITING_START_GAME_TIME = 5006; //游戏结算以后等待开始游戏时间
		public const int CONF_VIP_GAME_OVER_ENTER_NEXT_TURN = 5007; //游戏结算，进入下一轮总时间
		public const int CONF_VIP_ROOM_CREATE_WAIT_START = 5008; //创建vip房等待开始的时间
		/*----胡牌玩家当天翻倍上限---*/
		/* 几番以上ID为  6001,共支持8番,超过8番按8番计算. */
		public const int TODAY_MAX_WIN_LOSE = 6000;
		/// <summary>
		/// Only 6001 to 6003 are declared as numbered caps, and 6004 and 6005 are taken by the VIP
		/// and single-room caps below. A further numbered cap therefore needs an id outside
		/// 6000–6005.
		/// </summary>
		public const int TODAY_MAX_WIN_LOSE_1 = 6001;
		public const int TODAY_MAX_WIN_LOSE_2 = 6002;
		public const int TODAY_MAX_WIN_LOSE_3 = 6003;
		
		//VIP房间上限
		public const int TODAY_MAX_WIN_LOSE_VIP = 6004;
		//单人房间上限
		public const int TODAY_MAX_WIN_LOSE_SINGLE = 6005;
		
		/*----安卓服务器最新版本---*/
		public const int CONF_UPATCHE_VERSION_ANDROID = 8001;
		
		/*----苹果服务器最新版本---*/
		public const int CONF_UPATCHE_VERSION_IOS = 8002;
		
		/**----服务器返回最新版本信息格式---***/
		public const int CONF_NEW_VERSION_SERVER_INFO = 8003;
		
		/***客户端首次使用模式 0-原始皮肤 1-低降模式**/
		public const int CONF_CLIENT_FIRST_LOGIN_MODE = 8004;
		
		
		/**客服微信号**/
		
		public const int CONF_SELLER_WECHAT_NUM=8005;

        /// <summary>
        /// Continues the 8xxx run after the seller WeChat entry. The 7xxx ids below are declared
        /// after it, but declaration order has no effect on the values.
        /// </summary>
        public const int CONF_GOLD_ROOM_OPEN=8006;
        /**暂时没有使用**/
		public const int CONF_VIP_HANDS_AND_DIANMONDS_1 = 7001;
		public const int CONF_VIP_HANDS_AND_DIANMONDS_2 = 7002;
		public const int CONF_VIP_HANDS_AND_DIANMONDS_3 = 7003;
		public const int CONF_VIP_HANDS_AND_DIANMONDS_4 = 7004;
		
		/*是否VIP免费*/
		public const int CONF_IS_VIP_FREE = 8101;
	}
}
