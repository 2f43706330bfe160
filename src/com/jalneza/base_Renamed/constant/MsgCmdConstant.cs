namespace com.jalneza.base_Renamed.constant
{
	/// <summary>
	/// Command codes are grouped into ranges. Each group's END value equals the next group's START,
	/// so a START constant shares its value with the previous group's END and is never a message
	/// itself.
	/// </summary>
	public class MsgCmdConstant
	{
		/// <seealso cref= #MSG_GROUP_SYSTEM_MAINTAIN_END </seealso>
		public const int MSG_GROUP_SYSTEM_MAINTAIN_START = 10551296;
		/// <summary>
		/// 心跳消息 </summary>
		public const int MSG_HEART_BEATING = 10551297;
		/// <summary>
		/// 心跳消息响应 </summary>
		public const int MSG_HEART_BEATING_ACK = 10551298;
		/// <summary>
		/// 物理链路检测消息 </summary>
		public const int MSG_LINK_VALIDATION = 10551299;
		/// <summary>
		/// 物理链路检测响应消息 </summary>
		public const int MSG_LINK_VALIDATION_ACK = 10551300;
		/// <summary>
		/// 玩家rp消失通知消息 </summary>
		public const int MSG_PLAYER_OFFLINE = 10551301;
		/// <summary>
		/// 服务器状态更新通知消息 </summary>
		public const int MSG_SERVER_STATUS_UPDATE = 10551302;
		/// <summary>
		/// Has no summary. Its value follows MSG_SERVER_STATUS_UPDATE in the system-maintain range.
		/// </summary>
		public const int MSG_LINK_BROKEN = 10551303;
		/// <summary>
		/// 大厅agent通知游戏服务器有客户端link断开重连 </summary>
		public const int MSG_LOBBY_CLIENT_LINK_RECONNECT = 10551304;

		/// <summary>
		/// This is the last code in the system-maintain group. New codes here must stay below
		/// MSG_GROUP_SYSTEM_MAINTAIN_END.
		/// </summary>
		public const int MSG_SERVER_ONLINENUM = 10551305;
		/// <summary>
		/// 11665408 is 10551296 + 1114112, so each group spans the same width as the patch and game
		/// groups.
		/// </summary>
		public const int MSG_GROUP_SYSTEM_MAINTAIN_END = 11665408;
		/// <seealso cref= #MSG_GROUP_PATCH_SERVER_END </seealso>
		public const int MSG_GROUP_PATCH_SERVER_START = 11665408;
		/// <summary>
		/// 接受补丁信息 </summary>
		public const int MSG_GET_PATCH_FILE_LIST = 11665409;
		/// <summary>
		/// 返回补丁信息 </summary>
		public const int MSG_GET_PATCH_FILE_LIST_ACK = 11665410;
		/// <summary>
		/// 请求下载文件 </summary>
		public const int MSG_GET_PATCH_FILE = 11665411;
		/// <summary>
		/// 获得文件返回的包 </summary>
		public const int MSG_GET_PATCH_FILE_ACK = 11665412;
		/// <summary>
		/// This also equals MSG_GROUP_GAME_START. Code that tests group ranges must treat END as
		/// exclusive, or this value falls into both groups.
		/// </summary>
		public const int MSG_GROUP_PATCH_SERVER_END = 12779520;
		/// <seealso cref= #MSG_GROUP_GAME_END </seealso>
		public const int MSG_GROUP_GAME_START = 12779520;
		/// <summary>
		/// 登录请求 </summary>
		public const int MSG_GAME_LOGIN = 12779521;
		/// <summary>
		/// 玩家信息 </summary>
		public const int MSG_GAME_UPDATE_PLAYER_PROPERTY = 12779522;
		/// <summary>
		/// 开始游戏请求 </summary>
		public const int MSG_GAME_START_GAME_REQUEST = 12779523;
		/// <summary>
		/// 回复开始游戏请求消息 </summary>
		public const int MSG_GAME_START_GAME_REQUEST_ACK = 12779524;
		/// <summary>
		/// 幸运转盘请求 </summary>
		public const int MSG_GAME_LUCKYDRAW = 12779525;
		/// <summary>
		/// 幸运转盘返回 </summary>
		public const int MSG_GAME_LUCKYDRAW_ACK = 12779526;
		/// <summary>
		/// 更新游戏配置信息 </summary>
		public const int MSG_GAME_GAME_UPDATE = 12779527;
		/// <summary>
		/// 客户端游戏操作请求, 客户端发送到服务端 </summary>
		public const int MSG_GAME_GAME_OPERTAION = 12779528;
		/// <summary>
		/// 游戏操作返回 </summary>
		public const int MSG_GAME_GAME_OPERTAION_ACK = 12779529;
		/// <summary>
		/// 游戏结束请求 </summary>
		public const int MSG_GAME_GAME_OVER = 12779532;
		/// <summary>
		/// 游戏结束返回 </summary>
		public const int MSG_GAME_GAME_OVER_ACK = 12779533;
		/// <summary>
		/// 奖品列表 </summary>
		public const int MSG_GAME_GET_PRIZE_LIST = 12779537;
		/// <summary>
		/// 奖品列表返回 </summary>
		public const int MSG_GAME_GET_PRIZE_LIST_ACK = 12779538;
		/// <summary>
		/// 获取排行榜列表 </summary>
		public const int MSG_GAME_GET_RANKING_LIST = 12779539;
		/// <summary>
		/// 返回排行榜信息 </summary>
		public const int MSG_GAME_GET_RANKING_LIST_ACK = 12779540;
		/// <summary>
		/// 请求滚动公告 </summary>
		public const int MSG_GAME_SEND_SCROLL_MES = 12779541;
		/// <summary>
		/// 更新玩家属性，玩家属性更新可以用他了 </summary>
		public const int MSG_GAME_UPDATE_PLAYER_ONE_PROPERTY = 12779542;
		/// <summary>
		/// 更新玩家道具列表 </summary>
		public const int MSG_GAME_UPDATE_PLAYER_ITEM_LIST = 12779543;
		/// <summary>
		/// 是否购买作物礼包返回 </summary>
		public const int MSG_GAME_BUY_BIG_GIFT_PACK_ACK = 12779544;

		/// <summary>
		/// From here codes are no longer strictly request/ack adjacent. For example, 12779550 is
		/// skipped between the task request and its ack.
		/// </summary>
		public const int MSG_GAME_GET_ANIMALINFOR = 12779545;//-请求动物信息
		public const int MSG_GAME_GET_ANIMALINFOR_ACK = 12779546;//-请求动物信息返回
		public const int MSG_GAME_BUY_TICKET = 12779547;//-买票
		public const int MSG_GAME_GET_ANIMALAWARD = 12779548;//B领奖

		public const int MSG_CLIENT_GET_PLAYER_TASK_MSG = 12779549;//--请求成就列表消息
		/// <summary>
		/// This ack is 12779551, not the request plus one, because 12779550 is left unused.
		/// </summary>
		public const int MSG_CLIENT_GET_PLAYER_TASK_MSG_ACK = 12779551;//--客户端收到成就列表消息

		public const int MSG_GAME_SEND_PLAYER_OPERATIOIN_STRING = 12779552;//--发送玩家操作描述

		public const int MSG_GAME_RECONNECT_IN = 12779553;//--重新连接
		//------------------对应类PlayerMsgBase
		public const int MSG_GAME_CHANGENAME_ACK = 12779554;//--改名
		/// <summary>
		/// The login ack sits far from MSG_GAME_LOGIN (12779521). Do not derive an ack code as
		/// request + 1.
		/// </summary>
		public const int MSG_GAME_LOGIN_ACK = 12779555;//--登录返回

		public const int MSG_GAME_GET_PLAYER_FINDFRIEND_ACK = 12779556;//--查找玩家返回
		public const int MSG_GAME_CHANGESEX_ACK = 12779557;


		//-----验证计费短信验证码

		public const int MSG_MOBILE_CODE = 12779603;
		/// <summary>
		/// The jump from 12779557 to 12779603 leaves an unused gap inside the game group.
		/// </summary>
		public const int MSG_MOBILE_CODE_ACK = 12779604;
		public const int MSG_GAME_REGISTER_PLAYER = 12779605;//--注册新账号
									  //--------对应类PlayerGameMsgbase



		public const int MSG_GAME_START_GAME = 12779616; // 请求开始游戏
		/// <summary>
		/// Several codes below have no request/ack partner defined in this class.
		/// </summary>
		public const int MSG_GAME_PLAYER_OPERATION_NOTIFY = 12779617;
		public const int MSG_GAME_PLAYER_TABLE_OPERATION = 12779618;//--结算后玩家在桌面请求 继续游戏、换桌、离开
		public const int MSG_GET_VIP_ROOM_RECORD = 12779619;//-获取vip房间牌局总记录
		public const int MSG_GET_VIP_ROOM_RECORD_ACK = 12779620;//--获取vip房间牌局总记录返回
		public const int MSG_GET_VIP_GAME_RECORD = 12779621;//--获取vip一局游戏记录细节
		public const int MSG_GET_VIP_GAME_RECORD_ACK = 12779622;//--获取vip一局游戏记录细节返回
		/// <summary>
		/// The request and the ack share the same comment. They differ only by one in value.
		/// </summary>
		public const int MSG_POST_USER_INFO = 12779623;// 提交
		public const int MSG_POST_USER_INFO_ACK = 12779624;// 提交

		//------------------对应类PlayerLobbyMsgbase

		public const int MSG_GAME_VALIDATENAME_ACK = 12779632;//--验证昵称
		public const int MSG_GAME_BUY_ITEM = 12779633;//--购买道具
		public const int MSG_GAME_BUY_ITEM_ACK = 12779634;//--购买道具返回

		//-----------------对应FriendMsgbase
		public const int MSG_FRIEND_PROPERTY = 12779648;
		public const int MSG_FRIEND_PROPERTY_ACK = 12779649;
		/// <summary>
		/// The double underscore in this name is part of the identifier and must be matched exactly
		/// by callers.
		/// </summary>
		public const int MSG_GAME_GET_FRIEND__ACK = 12779650;//-获取好友列表
		public const int MSG_GAME_ADD_FRIEND__ACK = 12779651;//--添加好友
		public const int MSG_FRIEND_ONLINE_ACK = 12779652;//--好友上下线
		public const int MSG_FRIEND_REFLESHNFO_ACK = 12779653;//--刷新好友状态
		//---------对应类PlayerVipMsgbase

		public const int MSG_GAME_VIP_CREATE_ROOM = 12779776;
		/// <summary>
		/// There is no MSG_GAME_SEARCH_VIP_ROOM request constant. Only the ack code is defined.
		/// </summary>
		public const int MSG_GAME_SEARCH_VIP_ROOM_ACK = 12779777;//--查找vip房间信息
		public const int MSG_GAME_ENTER_VIP_ROOM = 12779778;//--进入VIP房间                                                 

		//--------------------对应类PlayerGameMsgbase

		public const int MSG_GAME_PLAYER_UPDATE_NICKNAME_ACK = 12779779;

		public const int MSG_GAME_PLAYER_UPDATE_PASSWORD_ACK = 12779780;

		public const int MSG_GAME_PLAYER_UPDATE_LOGO_ACK = 12779781;

		public const int MSG_GAME_PLAYER_UPDATE_CANFRIEND_ACK = 12779782;

		public const int MSG_GAME_PLAYER_UPDATE_ACCOUNT_ACK = 12779783;

		public const int MSG_GAME_REFRESH_ITEM_BASE = 12779784;

		public const int MSG_GAME_REFRESH_ITEM_BASE_ACK = 12779785;

		/// <summary>
		/// The value jumps from 12779785 to 12779792. The codes in between are unused.
		/// </summary>
		public const int MSG_GAME_PAY_ITEM_BASE_COMPLETE = 12779792;
		public const int MSG_GAME_PAY_ITEM_BASE_IPA_COMPLETE = 12779793;



		//--------------对应类PlayerVipMsgBase

		public const int MSG_GAME_VIP_ROOM_CLOSE = 12780032;//--关闭VIP房间                            
								 //--------亲友邀请进入VIP房间-----
		public const int MSG_GAME_INVITE_FRIEND_ENTER_VIP_ROOM = 12780035;
		//--------接收邀请-------
		public const int MSG_GAME_BE_INVITED_ENTER_VIP_ROOM = 12780036;

		/// <summary>
		/// This code follows the two VIP invite codes. 12780033 and 12780034 are skipped.
		/// </summary>
		public const int MSG_GAME_OTHERLOGIN_ACK = 12780037;//-挤掉返回
		/// <summary>
		/// Test-only hand command. It sits in the game group, so it passes any range check for game
		/// messages.
		/// </summary>
		public const int MSG_TEST_CARD = 12780048;//-测试用手牌指令
		public const int MSG_TEST_CARD_ACK = 12780049;//-测试用手牌指令返回


		//------------------对应类PlayerMsgBase
		/** 更新好友备注 **/
		public const int MSG_UPDATE_FRIEND_REMARK = 12780064;
		/** 更新好友备注返回 **/
		public const int MSG_UPDATE_FRIEND_REMARK_ACK = 12780065;

		//--------------对应类PlayerPhoneMobileMsgBase
		public const int MSG_REQUEST_PHONE_NUMBER_CODE = 12780066;
		public const int MSG_REQUEST_COMPLETE_PHONE_NUMBER = 12780067;
		public const int MSG_REQUEST_COMPLETE_PHONE_NUMBER_ACK = 12780068;

		/// <summary>
		/// This has no ack constant defined next to it.
		/// </summary>
		public const int MSG_GAME_IS_ACCOUNT_EXIST = 12780069;//-账号是否存在

		/// <summary>
		/// The value jumps from 12780069 to 12780122.
		/// </summary>
		public const int MSG_GAME_GET_PLAYER_DIAMOND_LOG_ACK = 12780122;//--买道具log

		//------------------对于类 PlayerChatingMsgBase
		/**
		 * 游戏世界对话
		 */
		public const int MSG_TALKING_IN_GAME = 12780288;

		//------------------对于类 SystemNotification
		public const int MSG_SYSTEM_NOTIFY_MSG = 12780800;


		/// <summary>
		/// "VESION" is how the name is spelled, and callers use it as is. This pair is the highest
		/// code in the game group.
		/// </summary>
		public const int MSG_GET_PATCH_VESION = 12780801;//-获取补丁版本号
		public const int MSG_GET_PATCH_VESION_ACK = 12780802;//获取补丁版本号返回

		/// <summary>
		/// From here, codes belong to the center-server group. MSG_GROUP_GAME_END equals
		/// MSG_GROUP_CENTER_SERVER_START.
		/// </summary>
		public const int MSG_GROUP_GAME_END = 13893632;
		/// <summary>
		/// This has the same value as MSG_GROUP_CENTER_SERVER_REG_GS (13893633). A dispatcher keyed
		/// on the number alone cannot tell the two apart.
		/// </summary>
		public const int MSG_GLOBAL_CONFIG_CLIENT = 13893633;//-提供给服务器的全局配置
															 //====================center server=======================
		public const int MSG_GROUP_CENTER_SERVER_START = 13893632;
		public const int MSG_GROUP_CENTER_SERVER_REG_GS = 13893633;//--游戏服务器注册到C
		public const int MSG_GROUP_CENTER_SERVER_REG_GS_ACK = 13893634;//--回复游戏服务器的注册请求
		public const int MSG_GROUP_CENTER_SERVER_GS_UPDATE = 13893635;//--更新游戏服务器信息

		/// <summary>
		/// Center-server sub-blocks start on 256-aligned values: 13893632, 13893888, 13894144.
		/// </summary>
		public const int MSG_GROUP_CENTER_SERVER_GET_GAME_SERVER_INFO = 13893888;//--请求得到游戏服务器配置
		public const int MSG_GROUP_CENTER_SERVER_GET_GAME_SERVER_INFO_ACK = 13893889;//--游戏服务器配置
		public const int MSG_GROUP_CENTER_SERVER_CREATE_NEW_PLAYER = 13894144;//--创建新玩家
		public const int MSG_GROUP_CENTER_SERVER_CREATE_NEW_PLAYER_ACK = 13894145;//--创建新玩家回复
		public const int MSG_GROUP_CENTER_SERVER_FIND_PLAYER = 13894146;//--根据id辨识玩家是否存在
		public const int MSG_GROUP_CENTER_SERVER_FIND_PLAYER_ACK = 13894147;//--辨识玩家返回
		public const int MSG_GROUP_CENTER_SERVER_FIND_NICKNAME = 13894148;//--根据昵称获取其他服玩家信息
		public const int MSG_GROUP_CENTER_SERVER_FIND_NICKNAME_ACK = 13894149;//--根据昵称获取其他服玩家信息
		/// <summary>
		/// The center-server group is narrower than the others. 13959168 - 13893632 = 65536.
		/// </summary>
		public const int MSG_GROUP_CENTER_SERVER_END = 13959168;
		//====================center server=======================  
	}
}
