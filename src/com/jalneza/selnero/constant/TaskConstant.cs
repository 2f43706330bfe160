/*
 * Numbers the task types under the PLAYER_EXT_TYPE prefix from 1 to 12. Codes 9 to 12 are the
 * suffixed _0 to _3 variants of CLEAR_ANIMAL_NUM, kept separate from its general code 2.
 */
namespace com.jalneza.selnero.constant
{
	public class TaskConstant
	{
		/*---玩家任务类型-----*/
		public const int PLAYER_EXT_TYPE_TOUCH_BOOM_NUM = 1;
		public const int PLAYER_EXT_TYPE_CLEAR_ANIMAL_NUM = 2;
		public const int PLAYER_EXT_TYPE_TOUCH_SUP_NUM = 3;
		public const int PLAYER_EXT_TYPE_TOUCH_TRAP_NUM = 4;
		public const int PLAYER_EXT_TYPE_USE_ATT_PRO_NUM = 5;
		public const int PLAYER_EXT_TYPE_USE_CURE_PRO_NUM = 6;
		public const int PLAYER_EXT_TYPE_GAME_SCORE = 7;
		public const int PLAYER_EXT_TYPE_MAX_COMBO_NUM = 8;
		public const int PLAYER_EXT_TYPE_CLEAR_ANIMAL_NUM_0 = 9;
		public const int PLAYER_EXT_TYPE_CLEAR_ANIMAL_NUM_1 = 10;
		public const int PLAYER_EXT_TYPE_CLEAR_ANIMAL_NUM_2 = 11;
		public const int PLAYER_EXT_TYPE_CLEAR_ANIMAL_NUM_3 = 12;
	}
}
