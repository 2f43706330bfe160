/*
 * Shared numeric constants for the game: a message flag, the wire byte order, admin and player
 * operation ids, player and table states, room types, hu result bits, table operation bits, tile
 * colour encoding and play rule bits. Some groups are single-bit flags meant to be ORed into one
 * int and tested with &. Other groups are plain codes compared by equality. The same number
 * appears in several groups, so a value means something only together with the field it sits in.
 */
using ByteOrder = mjProtocolclient.@base.networkbase.ByteOrder;

namespace com.jalneza.base_Renamed.constant
{
	public class GameConstant
	{
		/// <summary>
		/// This equals 0x10000000, a single bit, so it can be ORed onto another int and tested with
		/// &amp;. It has the same value as MAHJONG_HU_CODE_PING_HU and
		/// MAHJONG_OPERTAION_HU_CARD_LIST_UPDATE.
		/// </summary>
		public const int COMPRESSED_MSG_FLAG = 1 << 28;
		
		/// <summary>
		/// Declared static readonly rather than const because ByteOrder is not a built-in constant
		/// type. Little-endian writes the least significant byte first, so 0x01020304 goes out as
		/// 04 03 02 01.
		/// </summary>
		public static readonly ByteOrder GAME_ENCODER_ENDIAN = ByteOrder.LITTLE_ENDIAN;
		
		/// <summary>
		/// Admin command ids come in two runs, 78962 to 78965 and 95861 to 95866, and are matched
		/// by equality rather than as bits.
		/// </summary>
		public const int PLAYER_OPERATION_BY_SUPER_ADMIN = 78962;
		public const int DISMISS_VIP_TABLE_BY_ADMIN_CONFIRMED = 78963;
		public const int DISMISS_VIP_TABLE_BY_ADMIN = 78964;
		public const int SEND_PLAYER_DIAMOND_CMD = 78965;
		public const int SEND_PLAYER_DIAMOND_CMD_CONFIRMED = 95861;
		public const int SEND_PLAYER_CMD_GET_MY_SEND_DIAMOND_LOG = 95862;
		public const int SEND_PLAYER_CMD_GET_MY_ADD_DIAMOND_LOG = 95863;
		public const int SEND_PLAYER_CMD_GET_MY_SUB_DIAMOND_LOG = 95864;
		public const int SEND_PLAYER_CMD_GET_MY_PAY_BACK = 95865;
		public const int SEND_PLAYER_CMD_GET_SYSTEM_INFO = 95866;
		
		/// <summary>
		/// Every result value in this group, from 1 to 2048, is a distinct power of two, so several
		/// can be combined in one int and told apart with &amp;.
		/// </summary>
		public const int SEND_PLAYER_DIAMOND_FAILED = 1;
		public const int SEND_PLAYER_DIAMOND_SUCCESSFULLY = 2;
		public const int SEND_PLAYER_DIAMOND_FAILED___DIAMOND_NOT_ENOUGH = 16;
		public const int SEND_PLAYER_DIAMOND_FAILED___TARGET_PLAYER_NOT_FOUND = 32;
		public const int SEND_PLAYER_DIAMOND_FAILED___PASSWORD_WRONG = 64;
		public const int SEND_PLAYER_DIAMOND_FAILED___TARGET_PLAYER_TYPE_ERROR = 128;
		public const int SEND_PLAYER_DIAMOND_CHECK_SUCCESSFULLY = 256;
		
		public const int GET_SYSTEM_MGR_INFO_ACK = 512;
		
		public const int DISMISS_VIP_TABLE_FAILED = 1024;
		
		public const int SUPER_ADMIN_OPERATION_INFO = 2048;
		
		/////////////////////////////////////////////////////////////////////////
		public const int DIAMOND_NOT_ENOUGH = 16;
		
		/// <summary>
		/// Packs 0x10 into bits 16 and up and 1 into the low bits, giving 0x00100001 (1048577).
		/// </summary>
		public const int MJ_TYPE_DAN_SHUI = (0x10 << 16) + 0x1;
		
		
		
		/// <summary>
		/// Player operation ids run upward from 1002 and are compared by equality. No constant here
		/// takes 1019 or 1040 through 1049, and GAME_OPERTAION_BUY_DIAMOND stands apart at 1050.
		/// </summary>
		public const int GAME_OPERTAION_REQUEST_UPDATE_PALYER_DATA = 1002;
		public const int GAME_OPERTAION_MULTI_PLAY_START = 1003;
		public const int GAME_OPERTAION_TABLE_ADD_NEW_PLAYER = 1004;
		public const int GAME_OPERTAION_PLAYER_LEFT_TABLE = 1005;
		public const int GAME_OPERTAION_GAME_TIME_OVER = 1006;
		public const int GAME_OPERTAION_BUY_ITEM = 1007;
		public const int GAME_OPERTAION_USE_ITEM = 1008;
		public const int GAME_OPERTAION_CHANGE_HEAD = 1009;
		public const int GAME_OPERTAION_CONTINUE_GAME = 1010;
		public const int GAME_OPERTAION_BACK_TO_LOBBY = 1011;
		public const int GAME_OPERTAION_BUY_LIFE = 1012;
		public const int GAME_OPERTAION_BUY_BIG_GIFT = 1013;
		public const int GAME_OPERTAION_EXCHANGE_GIFT_CODE = 1014;
		public const int GAME_OPERTAION_CHANGEPLAYERNAME = 1015;
		public const int GAME_OPERTAION_DEAD_ALIVE = 1016;
		public const int GAME_OPERTAION_GEM_EXCHANGE_GOLD = 1017;
		public const int GAME_OPERTAION_GUIDE_GAME_OVER = 1018;
		public const int GAME_OPERTAION_ADDFRIEND = 1020;
		public const int GAME_OPERTAION_DELFRIEND = 1021;
		public const int GAME_OPERTAION_BDELFRIEND = 1022;
		public const int GAME_OPERTAION_SEARCHFRIENDBYINDEX = 1023;
		public const int GAME_OPERTAION_SEARCHFRIENDBYNAME = 1024;
		public const int GAME_OPERTAION_UPDATE_PASSWORD = 1025;
		public const int GAME_OPERTAION_CHANGEPLAYERHEADIMGSEX = 1026;
		public const int GAME_OPERTAION_CHANGEPLAYERCANFRIEND_FLAG = 1027;
		public const int GAME_OPERTAION_GOT_GOLD_AUTO_SAVE = 1028;
		public const int GAME_OPERTAION_SET_TUOGUAN = 1029;
		public const int GAME_OPERTAION_ROOM_DISMISS = 1030;
		public const int GAME_OPERTAION_CHANGEPLAYERACCOUNT = 1031;
		public const int GAME_OPERTAION_REFLESHFRIENDBYNAME = 1032;
		public const int GAME_OPERATION_COMPLETE_ACCOUNT_AND_PASSWORD = 1033;
		public const int GAME_OPERATION_APPLY_CLOSE_VIP_ROOM = 1034;
		public const int GAME_OPERATON_AGREE_FRIEND_APPLY_RESULT = 1035;
		public const int GAME_OPERATON_REJECT_FRIEND_APPLY_RESULT = 1036;
		public const int GAME_OPERATION_COMPLETE_PHONE_NUMBER = 1037;
		public const int GAME_OPERATION_UPLOAD_CITY_NAME = 1038;
		public const int GAME_OPERATION_UPLOAD_RECOMMANDER = 1039;
		public const int GAME_OPERTAION_BUY_DIAMOND = 1050;
		
		/////////////////////////////////////////////////////////////////////////
		
		public const int STATE_INVALID = 0;
		/// <summary>
		/// Has the same value as STATE_INVALID. The state groups below start at 1, so 0 stays free
		/// to mean no state.
		/// </summary>
		public const int TABLE_STATE_INVALID = 0;
		
		/////////////////////////////////////////////////////////////////////////
		public const int PALYER_GAME_STATE_IN_TABLE_READY = 1;
		/// <summary>
		/// Together with READY above, the player states run 1 to 4 as plain codes, not bits.
		/// </summary>
		public const int PALYER_GAME_STATE_IN_TABLE_PLAYING = 2;
		public const int PALYER_GAME_STATE_IN_TABLE_PAUSED = 3;
		public const int PALYER_GAME_STATE_IN_TABLE_GAME_OVER_WAITING_TO_CONTINUE = 4;
		
		/// <summary>
		/// A separate two-value flag for the overtime wait, kept apart from the player states
		/// above.
		/// </summary>
		public const int PALYER_GAME_OVERTIME_STATE_IN_TABLE_NOWAITING_TO_OVERTIMECHU = 0;
		public const int PALYER_GAME_OVERTIME_STATE_IN_TABLE_WAITING_TO_OVERTIMECHU = 1;
		
		//////////////////////////////////////////////////////////////////////////
		public const int GAME_TABLE_STATE_WAITING_PLAYER = 1;
		/// <summary>
		/// Together with WAITING_PLAYER above, the table states run 1 to 10 consecutively and are
		/// compared by equality.
		/// </summary>
		public const int GAME_TABLE_STATE_READY_GO = 2;
		public const int GAME_TABLE_WAITING_CLIENT_SHOW_INIT_CARDS = 3;
		public const int GAME_TABLE_STATE_PLAYING = 4;
		public const int GAME_TABLE_STATE_SHOW_GAME_OVER_SCREEN = 5;
		public const int GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE = 6;
		public const int GAME_TABLE_STATE_PAUSED = 7;
		public const int GAME_TABLE_STATE_WAITING_VIP_EXTEND_CARD = 8;
		public const int GAME_TABLE_STATE_WAITING_PLAYER_SET_CLEAR_COLOR = 9;
		public const int GAME_TABLE_STATE_WAITING_PLAYER_HU_ON_STARTUP = 10;
		
		/// <summary>
		/// Sub-states refine a table state during animations and automatic moves. 0 is idle, and
		/// the others run 1 to 7.
		/// </summary>
		public const int GAME_TABLE_SUB_STATE_IDLE = 0;
		public const int GAME_TABLE_SUB_STATE_PLAYING_CHI_PENG_ANIMATION = 1;
		public const int GAME_TABLE_SUB_STATE_PLAYING_HU_ANIMATION = 2;
		public const int GAME_TABLE_SUB_STATE_PLAYING_CHU_ANIMATION = 3;
		public const int GAME_TABLE_SUB_STATE_PLAYING_TING_ANIMATION = 4;
		public const int GAME_TABLE_SUB_STATE_PLAYING_GANG_ANIMATION = 5;
		
		public const int GAME_TABLE_SUB_STATE_GANG_AUTO_CHU = 6;
		public const int GAME_TABLE_SUB_STATE_PLAYING_MO_HAI_DI = 7;
		
		//////////////////////////////////////////////////////////////////////////
		
		public const int ROOM_TYPE_COMMON_1 = 1; //新手房
		/// <summary>
		/// Together with ROOM_TYPE_COMMON_1 above, the room types run 1 to 5 as plain codes.
		/// </summary>
		public const int ROOM_TYPE_COMMON_2 = 2; //初级房
		public const int ROOM_TYPE_COMMON_3 = 3; //高级房
		public const int ROOM_TYPE_VIP = 4; //VIP房
		
		public const int ROOM_TYPE_SINGLE = 5; //单机
		
		
		/////////////////////////////////////////////////////////////////////////
		public const int MAHJONG_HU_CODE_MEN_QING = 0x00000001;
		/// <summary>
		/// Each hu code from 0x1 to 0x20000000 is one distinct bit, so a single result int can hold
		/// several. For example, ZI_MO | QINGYISE is 0x808, and (code &amp; 0x800) != 0 detects the
		/// second flag.
		/// </summary>
		public const int MAHJONG_HU_CODE_DIAN_PAO = 0x00000002;
		public const int MAHJONG_HU_CODE_MYSELF_ZHUANG_JIA = 0x00000004;
		public const int MAHJONG_HU_CODE_ZI_MO = 0x00000008;
		public const int MAHJONG_HU_CODE_QIANG_GANG_HU = 0x00000010;
		public const int MAHJONG_HU_CODE_ALL_258 = 0x00000020;
		public const int MAHJONG_HU_CODE_HAI_DI_LAO_YUE = 0x00000040;
		public const int MAHJONG_HU_CODE_HAI_DI_PAO = 0x00000080;
		public const int MAHJONG_HU_CODE_TING = 0x00000100;
		public const int MAHJONG_HU_CODE_TARGET_ZHUANG_JIA = 0x00000200;
		public const int MAHJONG_HU_CODE_DAI_YAO_JIU = 0x00000400;
		public const int MAHJONG_HU_CODE_QINGYISE = 0x00000800;
		public const int MAHJONG_HU_CODE_LIU_LIU_SHUN = 0x00001000;
		public const int MAHJONG_HU_CODE_LONG_QI_DUI = 0x00002000;
		
		public const int MAHJONG_HU_CODE_QUE_YI_SE = 0x00004000; //缺一色 少一门花色
		public const int MAHJONG_HU_CODE_PENG_PENG_HU = 0x00008000; //碰碰糊 所有花色牌长在一起
		public const int MAHJONG_HU_GANG_SHANG_PAO = 0x00010000; //杠上炮：
		public const int MAHJONG_HU_CODE_QIXIAODUI = 0x00020000; //七小对
		public const int MAHJONG_HU_CODE_DA_SI_XI = 0x00040000; //吃碰之后都可以胡 大四喜 
		public const int MAHJONG_HU_GANG_SHANG_KAI_HUA = 0x00080000; //杠上开花
		
		/// <summary>
		/// WIN and LOSE are bits in the same int as the hand codes, so they can be set alongside
		/// them.
		/// </summary>
		public const int MAHJONG_HU_CODE_WIN = 0x00100000; //朋友圈中用来判断赢
		public const int MAHJONG_HU_CODE_LOSE = 0x00200000; //朋友圈中用来判断输
		public const int MAHJONG_HU_CODE_TIAN_HU = 0x00400000; //天胡
		public const int MAHJONG_HU_CODE_DI_HU = 0x00800000; //地胡
		public const int MAHJONG_HU_CODE_BAN_BAN_HU = 0x01000000; //闷张
		public const int MAHJONG_HU_CODE_CHA_LIU_JU = 0x02000000; //查流局
		public const int MAHJONG_HU_CODE_DIAN_PAO_HU = 0x04000000; //点炮胡
		public const int MAHJONG_HU_CODE_PING_HU_ZI_MO = 0x08000000; //平胡自摸
		public const int MAHJONG_HU_CODE_PING_HU = 0x10000000; //平胡
		public const int MAHJONG_HU_CODE_DIAN_GANG = 0x20000000; //点杠
		
		/// <summary>
		/// This is not a single bit: 0x3A is 0x20|0x10|0x08|0x02. Tested with &amp; against hu
		/// codes, it would match ALL_258, QIANG_GANG_HU, ZI_MO and DIAN_PAO.
		/// </summary>
		public const int MAHJONG_HU_NUM_AFTER_SEND_CARD = 0x3A;
		
		/// <summary>
		/// These two ids are not single bits. They are matched by equality, apart from the
		/// operation bits below.
		/// </summary>
		public const int MAHJONG_OPERTAION_GANG_NOTIFY = 0x9914878;
		public const int MAHJONG_OPERTAION_TIANHU_NOTIFY = 0x9914879;
		
		/// <summary>
		/// The operation values from 0x1 up to 0x40000000 each use one distinct bit. This lets a
		/// set of allowed actions travel in one int, for example PENG | HU = 0x22.
		/// </summary>
		public const int MAHJONG_OPERTAION_CHI = 0x0001;
		public const int MAHJONG_OPERTAION_PENG = 0x0002;
		public const int MAHJONG_OPERTAION_AN_GANG = 0x0004;
		public const int MAHJONG_OPERTAION_MING_GANG = 0x0008;
		public const int MAHJONG_OPERTAION_CHU = 0x0010;
		public const int MAHJONG_OPERTAION_HU = 0x0020;
		public const int MAHJONG_OPERTAION_TING = 0x0040;
		public const int MAHJONG_OPERTAION_CANCEL = 0x0080;
		public const int MAHJONG_OPERTAION_OFFLINE = 0x00000100;
		public const int MAHJONG_OPERTAION_ONLINE = 0x00000200;
		public const int MAHJONG_OPERTAION_AUTO_CHU = 0x00000400;
		public const int MAHJONG_OPERTAION_GAME_OVER = 0x00000800;
		public const int MAHJONG_OPERTAION_GAME_OVER_CHANGE_TABLE = 0x00001000;
		public const int MAHJONG_OPERTAION_GAME_OVER_CONTINUE = 0x00002000;
		public const int MAHJONG_OPERTAION_SEARCH_VIP_ROOM = 0x00004000;
		public const int MAHJONG_OPERTAION_ADD_CHU_CARD = 0x00008000;
		public const int MAHJONG_OPERTAION_SHOW_TABLE_TIPS = 0x00010000;
		public const int MAHJONG_OPERTAION_TIP = 0x00020000;
		public const int MAHJONG_OPERTAION_PLAYER_HU_CONFIRMED = 0x00040000;
		public const int MAHJONG_OPERTAION_OVERTIME_AUTO_CHU = 0x00080000;
		public const int MAHJONG_OPERTAION_EXTEND_CARD_REMIND = 0x00100000;
		public const int MAHJONG_OPERTAION_EXTEND_CARD_SUCCESSFULLY = 0x00200000;
		public const int MAHJONG_OPERTAION_WAITING_OR_CLOSE_VIP = 0x00400000;
		public const int MAHJONG_OPERTAION_NO_START_CLOSE_VIP = 0x00800000;
		public const int MAHJONG_OPERTAION_GANG_AUTO_CHU = 0x01000000;
		public const int MAHJONG_OPERTAION_SET_CLEAR_COLOR = 0x02000000;
		public const int MAHJONG_OPERTAION_BU_ZHANG = 0x04000000;
		public const int MAHJONG_OPERTAION_EXTEND_CARD_FAILED = 0x08000000;
		public const int MAHJONG_OPERTAION_HU_CARD_LIST_UPDATE = 0x10000000;
		public const int MAHJONG_OPERTAION_BU_GANG = 0x20000000;
		public const int MAHJONG_OPERTAION_REMOE_CHU_CARD = 0x40000000;
		/// <summary>
		/// 1 &lt;&lt; 31 sets the sign bit and equals int.MinValue (-2147483648). The literal
		/// 0x80000000 is a uint in C# and cannot initialise an int const without a cast.
		/// </summary>
		public const int MAHJONG_OPERTAION_DU_HAI_DI = 1 << 31; //请求二选一 charge_gold_value 0x80000000
		/// <summary>
		/// This is not a single bit: 0x983 is 0x800|0x100|0x80|0x2|0x1. A test with &amp; would
		/// also match GAME_OVER, OFFLINE, CANCEL, PENG and CHI, so only equality tells it apart.
		/// </summary>
		public const int MAHJONG_OPERTAION_HAI_DI_BU_HU_AUTO_CHU = 0x00000983;
		
		/// <summary>
		/// A tile code keeps its colour in bits 4 to 6. The mask is 7 &lt;&lt; 4 = 0x70, and the
		/// colours are 0x00, 0x10, 0x20, 0x30 and 0x40. For example, (code &amp; 0x70) == 0x20
		/// selects TONG.
		/// </summary>
		public const int MAHJONG_CODE_COLOR_SHIFTS = 4;
		/* 牌色掩码。 */
		public const int MAHJONG_CODE_COLOR_MASK = 7 << MAHJONG_CODE_COLOR_SHIFTS;
		/* 牌色。 */
		public const int MAHJONG_CODE_COLOR_WAN = (0 << MAHJONG_CODE_COLOR_SHIFTS);
		public const int MAHJONG_CODE_COLOR_TIAO = (1 << MAHJONG_CODE_COLOR_SHIFTS);
		public const int MAHJONG_CODE_COLOR_TONG = (2 << MAHJONG_CODE_COLOR_SHIFTS);
		public const int MAHJONG_CODE_COLOR_ZI = (3 << MAHJONG_CODE_COLOR_SHIFTS);
		public const int MAHJONG_CODE_COLOR_HUA = (4 << MAHJONG_CODE_COLOR_SHIFTS);
		/// <summary>
		/// 8 &lt;&lt; 4 is 0x80, which lies outside the 0x70 colour mask, so masking a code never
		/// yields UNKNOW.
		/// </summary>
		public const int MAHJONG_CODE_COLOR_UNKNOW = (8 << MAHJONG_CODE_COLOR_SHIFTS);
		
		/// <summary>
		/// Ting codes run consecutively from 0x10 to 0x15 as plain values, not bits.
		/// </summary>
		public const int MAHJONG_TING_CODE_DAN_DIAO = 0x10;
		public const int MAHJONG_TING_CODE_TWO_DUI_ZI = 0x11;
		public const int MAHJONG_TING_CODE_ONE_DUI_ZI = 0x12;
		public const int MAHJONG_TING_CODE_SHUN_ZI = 0x13;
		public const int MAHJONG_TING_CODE_SHUN_ZI_KA_ZHANG = 0x14;
		public const int MAHJONG_TING_CODE_CHENG_PAI = 0x15;
		
		/// <summary>
		/// Friend relation states 0 to 3, compared by equality. 0 means both sides are friends.
		/// </summary>
		public const int FRIEND_BOTH_IS_FRIEND = 0;
		public const int FRIEND_WAIT_PLAYER_AGREE = 1;
		public const int FRIEND_RECEIVE_APPLY = 2;
		public const int FRIEND_IN_BLACK_LIST = 3;
		
		/// <summary>
		/// Two purposes for a requested code, 1 and 2, compared by equality.
		/// </summary>
		public const int GET_CODE_COMPLETE_PHONE_NUMBER = 1;
		public const int GET_CODE_FIND_PASS_WORD = 2;
		
		/// <summary>
		/// Player type values are not contiguous (3, 5, 10), so each is matched by equality.
		/// </summary>
		public const int PLAYER_TYPE_QUN_ZHU = 3;
		public const int PLAYER_TYPE_SYSTEM_ADMIN = 5;
		public const int PLAYER_TYPE_SUPER_ADMIN = 10;
		
		/// <summary>
		/// Rule flags are distinct bits, but they do not follow the horse count in order: MA_4 is
		/// 0x4, MA_3 is 0x8, MA_2 is 0x10 and MA_6 is 0x20, while 159_HORSE and DEALER_HORSE are
		/// 0x100 and 0x200.
		/// </summary>
		public const int GAME_PLAY_RULE_MA_2 = 0x00000010; //中2个码
		public const int GAME_PLAY_RULE_MA_4 = 0x00000004; //中4个马
		public const int GAME_PLAY_RULE_MA_6 = 0x00000020; //中6个马
		public const int GAME_PLAY_RULE_MA_3 = 0x00000008; //中3个马
		public const int GAME_PLAY_RULE_159_HORSE = 0x00000100; //选好之后由1、5、9决定全不中
		public const int GAME_PLAY_RULE_DEALER_HORSE = 0x00000200; //不选 则由庄家摸到第一张牌的值表示第一个码，往后加其他的马决定中的马的数量
		/// <summary>
		/// Sets the low 24 bits, which covers every rule bit above. For example, VIPALL &amp;
		/// GAME_PLAY_RULE_MA_6 is nonzero.
		/// </summary>
		public const int GAME_PLAY_VIPALL = 0x00ffffff;
		
	}
}
