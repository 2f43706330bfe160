/*
 * Gives integer codes to handlers and to the commands each handler accepts. The first block, 1 to
 * 12, picks a handler; it uses the same numbers as the DAO pools in DBConstant and adds 12 for
 * payment. Command codes restart at 1 inside each handler, so VIP_ROOM_RECORD_HANDLER_GET and
 * VIP_GAME_RECORD_HANDLER_GET are both 1 and differ only by the handler they go with.
 */
namespace com.jalneza.selnero.constant
{
	public class HandlerConstant
	{
		
		/*****数据库线程池类型******/
		/*
		 * 玩家Handler
		 */
		public const int PLAYER_HANDLER = 1;
		/*
		 * 玩家日志操作Handler
		 */
		public const int PLAYER_LOG_HANDLER = 2;
		/*
		 * 玩家物品Handler
		 */
		public const int PLAYER_ITEM_HANDLER = 3;
		/*
		 * 用户扩展信息
		 */
		public const int PLAYER_EXT_HANDLER = 4;
		/*
		 * 登陆日志
		 */
		public const int LOGIN_LOG_HANDLER = 5;
		/*
		 * 玩家好友
		 */
		public const int PLAYER_FRIEND_HANDLER = 6;
		
		public const int NORMAL_GAME_RECORD_HANDLER = 9;
		
		/*
		 * 记录Vip房信息
		 */
		public const int VIP_ROOM_RECORD_HANDLER = 10;
		
		/*
		 * 记录VIp战报信息
		 */
		public const int VIP_GAME_RECORD_HANDLER = 11;
		
		public const int PLAYER_PAY_HANDLER = 12;

		/*******************************************/
		/*****访问控制器类型******/
		/*
		 * 玩家Command
		 */
		public const int PLAYER_HANDLER_REGISTER = 1;
		//登录
		public const int PLAYER_HANDLER_LOGIN = 3;
		//通过账号判定是否存在账号以及自己绑定的玩家ID
		public const int PLAYER_HANDLER_EXISITIS_ACCOUNT = 4;
		//处理意外连接
		public const int PLAYER_HANDLER_LINK_BROKEN = 6;
		/// <summary>
		/// Player command codes skip 2 and 5. The mobile-code request continues the same run at 8.
		/// </summary>
		public const int PLAYER_HANDLER_LEFT_TABLE = 7;
		/*------------------短信接口-------------------------------*/
		/*
		 * 请求手机验证码
		*/
		public const int REQUEST_MOBILE_CODE = 8;
		
		/*
		 * 玩家充值Handler
		 */
		
		/***支付宝充值****/
		public const int PLAYER_PAY_HANDLER_ALIPAY = 1;
		/*
		 *爱贝支付请求
		 */
		public const int PLAYER_PAY_HANDLER_IPAPAY = 2;
		
		
		
		/*
		 * 玩家好友Handler
		 */
		/*
		 * 添加玩家好友
		 */
		public const int PLAYER_FRIEND_HANDLER_ADDFRIEND = 1;
		/*
		 * 删除玩家好友
		 */
		public const int PLAYER_FRIEND_HANDLER_DELFRIEND = 2;
		/*
		 * 搜寻好友
		 */
		public const int PLAYER_FRIEND_HANDLER_SEARCHFRIEND = 3;
		/*
		 * 刷新好友
		 */
		public const int PLAYER_FRIEND_HANDLER_REFLESHFRIEND = 4;
		/*
		 * 通知好友已经上线
		 */
		public const int PLAYER_FRIEND_HANDLER_NOTICE_ONLINE = 5;
		/*
		 * 通知好友已经下线
		 */
		public const int PLAYER_FRIEND_HANDLER_NOTICE_OFFLINE = 6;
		
		
		/*
		 * Vip房信息
		 */
		public const int VIP_ROOM_RECORD_HANDLER_GET = 1;
		
		/*
		 * 玩家VIP战报信息
		 */
		public const int VIP_GAME_RECORD_HANDLER_GET = 1;
	}
}
