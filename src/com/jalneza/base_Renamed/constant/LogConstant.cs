/*
 * Integer codes for log records. Some groups describe what changed, some give the reason it
 * changed, and one gives the currency affected. Numbers repeat across groups, so a value is read
 * only together with the log field it fills.
 */
namespace com.jalneza.base_Renamed.constant
{
	public class LogConstant
	{
		
		/// <summary>
		/// Change types run 1 to 14, and no constant takes 8. They are plain codes compared by
		/// equality.
		/// </summary>
		public const int OPERATION_TYPE_ADD_GOLD = 1;
		public const int OPERATION_TYPE_SUB_GOLD = 2;
		public const int OPERATION_TYPE_ADD_GEM = 3;
		public const int OPERATION_TYPE_SUB_GEM = 4;
		public const int OPERATION_TYPE_ADD_PRO = 5;
		public const int OPERATION_TYPE_SUB_PRO = 6;
		public const int OPERATION_TYPE_ADD_PACKS = 7;
		public const int OPERATION_TYPE_ADD_DIAMOND = 9;
		public const int OPERATION_TYPE_SUB_DIAMOND = 10;
		public const int OPERATION_TYPE_ADD_LIFE = 11;
		public const int OPERATION_TYPE_SUB_LIFE = 12;
		public const int OPERATION_TYPE_USE_RMB = 13;
		public const int OPERATION_TYPE_SEND_TO_OTHER_PLAYER_DIAMOND = 14;
		
		/// <summary>
		/// Reason codes run 1 to 20 and reuse the numbers of the change types above, so they belong
		/// in a different field.
		/// </summary>
		public const int OPERATION_GAME_WIN = 1;
		public const int OPERATION_FINISH_TASK = 2;
		public const int OPERATION_EXIT_ROOM_BEFORE_GAME_START = 3;
		public const int OPERATION_BUY_BIG_GIFT = 4;
		public const int OPERATION_CONTINUE_LOGIN = 5;
		public const int OPERATION_GAME_LOSS = 6;
		public const int OPERATION_ENTER_MULTI_PLAYER_ROOM = 7;
		public const int OPERATION_DEAD_ALIVE = 8;
		
		public const int OPERATION_PLAYER_USE_PRO = 9;
		public const int OPERATION_PAY = 10;
		public const int OPERATION_DIAMOND_SEND = 11;
		public const int OPERATION_GOLD_BUY = 12;
		public const int OPERATION_DIAMOND_SEND_FRIST = 13;
		public const int OPERATION_GOLD_FAST_BUY_ITEM = 14;
		public const int OPERATION_GIFT_CARD_SEND = 15;
		public const int OPERATION_BUY_ANIMAL_TICKET_REWARD = 16;
		public const int OPERATION_BUY_ANIMAL_TICKET = 17;
		public const int OPERATION_GEM_EXCHANGE_GOLD = 18;
		public const int OPERATION_LOTTERY = 19;
		public const int OPERATION_CHANGE_ITEM_BY_DEVICE = 20;
		
		/// <summary>
		/// Game settlement codes use multiples of 100, from 100 to 400.
		/// </summary>
		public const int OPERATION_TYPE_SUB_GOLD_GAME_LOSE = 100;
		public const int OPERATION_TYPE_ADD_GOLD_GAME_WIN = 200;
		public const int OPERATION_TYPE_ADD_GOLD_SAVE = 300;
		public const int OPERATION_TYPE_SUB_PRO_CREATE_VIP_TABLE = 400;
		
		/// <summary>
		/// The 101, 201 and 102 codes sit one above the matching hundreds codes, in a separate
		/// numeric group from the ones above.
		/// </summary>
		public const int OPERATION_TYPE_SUB_GOLD_TAKE_TO_GAME_TABLE = 101;
		public const int OPERATION_TYPE_ADD_GOLD_GAME_WIN_GOLD_BACK = 201;
		public const int OPERATION_TYPE_SUB_GOLD_GAME_SERVICE_FEE = 102;
		
		/// <summary>
		/// Admin and web-request codes start at 1000, above every other group.
		/// </summary>
		public const int OPERATION_TYPE_ADMIN_CHANGE_USER_DATA = 1000;
		public const int OPERATION_TYPE_ADMIN_EXCHANGE_PLAYER_GOLD = 1001;
		public const int OPERATION_TYPE_WEB_REQUEST_SUB_GOLD = 1002;
		public const int OPERATION_TYPE_ADMIN_CHANGE_USER_ITEM = 1003;
		
		/// <summary>
		/// Currency types 1 to 3 identify which balance a log entry touches.
		/// </summary>
		public const int MONEY_TYPE_GOLD = 1;
		public const int MONEY_TYPE_GEM = 2;
		public const int MONEY_TYPE_DIAMOND = 3;
		
	}
}
