/*
 * Assigns integer codes to queued database work: the first block picks the DAO pool a job goes to,
 * and the later blocks pick the operation to run inside each DAO. Codes repeat across blocks. The
 * value 1 is PLAYER_DAO as a pool, the offline-time update in the player DAO, the insert in the
 * log DAO, the delete in the item DAO, the add in the extension DAO and the log creation in the
 * login-log DAO. A code therefore has meaning only when paired with its pool.
 */
namespace com.jalneza.selnero.constant
{
	/// <summary>
	/// Pool numbers run 1 to 6 and then 9 to 11. Player-DAO operations run 1 to 22, including the
	/// friend add and delete at 13 and 14. The friend DAO uses 30, and record operations use 70,
	/// 80, 81 and 90. Within one pool, every operation code must stay unique so a dispatcher can
	/// tell them apart.
	/// </summary>
	public class DBConstant
	{
		/*****数据库线程池类型******/
		/*
		 * 玩家DAO
		 */
		public const int PLAYER_DAO = 1;
		/*
		 * 玩家日志操作DAO
		 */
		public const int PLAYER_LOG_DAO = 2;
		/*
		 * 玩家物品DAO
		 */
		public const int PLAYER_ITEM_DAO = 3;
		/*
		 * 玩家扩展信息
		 */
		public const int PLAYER_EXT_DAO = 4;
		/*
		 * 登陆日志
		 */
		public const int LOGIN_LOG_DAO = 5;
		/*
		 * 玩家好友
		 */
		public const int PLAYER_FRIEND_DAO = 6;
		
		/**游戏记录**/
		public const int NORMAL_GAME_RECORD_DAO = 9;
		
		/*
		 * 记录Vip房信息
		 */
		public const int VIP_ROOM_RECORD_DAO = 10;
		
		/*
		 * 记录VIp战报信息
		 */
		public const int VIP_GAME_RECORD_DAO = 11;
		
		
		
		
		
		/*****数据库事务类型******/
		/*---玩家信息操作-----*/
		/**
		 * 更新玩家离线时间(跟登出有关系)
		 */
		public const int PLAYER_DAO_updateOfflineTime = 1;
		/**
		 * 更新玩家金币
		 */
		public const int PLAYER_DAO_updatePlayerGold = 2;
		/**
		 * 同步玩家战绩
		 */
		public const int PLAYER_DAO_updatePlayerRecord = 3;
		/**
		 * 同步玩家头像
		 */
		public const int PLAYER_DAO_updatePlayerHead = 4;
		/**
		 * 更新玩家生命值
		 */
		public const int PLAYER_DAO_updatePlayerLife = 5;
		/**更新玩家生命值和金币值***/
		public const int PLAYER_DAO_updatePlayerLifeAndGold = 6;
		/**更新玩家登录信息***/
		public const int PLAYER_DAO_updatePlayerLoginMsg = 7;
		/**更新玩家历史最高分数***/
		public const int PLAYER_DAO_updatePlayerHistoryBestScore = 8;
		/**更新玩家当天最高分数***/
		public const int PLAYER_DAO_updatePlayerTodayBestScore = 9;
		/**
		 * 更新玩家Vip以及vip经验
		 */
		public const int PLAYER_DAO_updatePlayerVipAndExp = 10;
		
		/**
		 * 更新玩家元宝
		 */
		public const int PLAYER_DAO_updatePlayerGem = 11;
		/**
		 * 更新玩家基本信息
		 */
		public const int PLAYER_DAO_updatePlayer = 12;
		
		/**
		 * 添加玩家好友
		 */
		public const int PLAYER_FRIEND_AddPLAYERFRIEND = 13;
		/**
		 * 删除玩家好友
		 */
		public const int PLAYER_FRIEND_DELPLAYERFRIEND = 14;
		/**
		 * 更新用户密码
		 */
		public const int PLAYER_DAO_updatePlayerPassWorld = 15;
		/**
		 * 修改允许添加好友状态
		 */
		public const int PLAYER_DAO_updatePlayerCanFriend = 16;
		
		/**
		 * 修改玩家备注
		 */
		public const int PLAYER_DAO_updatePlayerRemark = 17;
		
		/**
		 * 修改类型
		 */
		public const int PLAYER_DAO_updatePlayerType = 18;
		
		/**
		 * 修改电话号码
		 */
		public const int PLAYER_DAO_updatePlayerPhoneNumber = 19;
		
		/**
		 * 修改地址
		 */
		public const int PLAYER_DAO_updatePlayerLocation = 20;
		
		/**
		 * 修改当天游戏局数
		 */
		public const int PLAYER_DAO_updatePlayerTodayGameRecord = 21;
		
		/**
		 * 玩家钻石
		 */
		public const int PLAYER_DAO_updatePlayerDiamond = 22;
				
		/*---玩家好友

-----*/
		/**
		 * 更新申请结果
		 */
		public const int PLAYER_FRIEND_DAO_updateApplyResult = 30;
		
		/**---记录普通房战局***/
		/**
		 * 创建对局记录
		 */
		public const int NORMAL_GAME_RECORD_DAO_create_normal_game_record = 70;
		
		/**
		 * 记录VipRoom房局信息
		 */
		public const int VIP_ROOM_RECORD_DAO_create_vip_room_record = 80;
		
		/**
		 * 记录VipRoom房局信息
		 */
		public const int VIP_ROOM_RECORD_DAO_update_vip_room_record = 81;
		
		/**
		 * 记录Vip对局详情左右
		 */
		public const int VIP_GAME_RECORD_DAO_create_vip_game_record = 90;
		
		
		
		
		/*****玩家日志操作DAO类型****/
		/**
		 * 插入玩家日志
		 */
		public const int PLAYER_LOG_DAO_insert = 1;
		
		
		/*****玩家物品操作DAO类型****/
		/**
		 * 删除玩家物品
		 */
		public const int PLAYER_ITEM_DAO_deleteByPlayerItemID = 1;
		
		/**
		 * 更新玩家物品信息
		 */
		public const int PLAYER_ITEM_DAO_updatePlayerItemNum = 2;
		
		/*****玩家信息扩展操作DAO类型****/
		/**
		 * 增加玩家某F值
		 */
		public const int PLAYER_EXT_DAO_ADD_NUM_BY_PARAM = 1;
		
		
		/*---登陆日志GAO
--*/
		/**
		 * 创建登陆日志
		 */
		public const int LOGIN_LOG_DAO_CREATE_LOG = 1;
		/**
		 * 创建登陆日志
		 */
		public const int LOGIN_LOG_DAO_CREATE_UPDATE_LOGIN_OUT_TIME = 2;
	}
}
