/*
 * Constants for six VIP levels (0 to 5): the experience needed for each level, per-level gold and
 * score multipliers, the growth steps they are built from, whole-number forms of those steps, and
 * per-level combo multiples.
 */
namespace com.jalneza.base_Renamed.constant
{
	/// <summary>
	/// Vip 相关的常量
	/// </summary>
	public class VipConstant
	{
		/// <summary>
		/// Thresholds are 0, 100, 300, 600, 1000 and 1500, so the gap to the next level grows by
		/// 100 each time (100, 200, 300, 400, 500).
		/// </summary>
		public const int VIPL0_EXP = 0;
		public const int VIPL1_EXP = 100;
		public const int VIPL2_EXP = 300;
		public const int VIPL3_EXP = 600;
		public const int VIPL4_EXP = 1000;
		public const int VIPL5_EXP = 1500;

		public const int VIPL0 = 0;
		public const int VIPL1 = 1;
		public const int VIPL2 = 2;
		public const int VIPL3 = 3;
		public const int VIPL4 = 4;
		public const int VIPL5 = 5;

		public const int EXP_BASE = 10;

		/// <summary>
		/// Each level adds VIP_GOLD_multiple (0.05) to a base of 1.00; for example, level 3 gives
		/// 1.00 + 3 × 0.05 = 1.15.
		/// </summary>
		public const float gold_multiple0 = 1.00f;
		public const float gold_multiple1 = 1.05f;
		public const float gold_multiple2 = 1.1f;
		public const float gold_multiple3 = 1.15f;
		public const float gold_multiple4 = 1.2f;
		public const float gold_multiple5 = 1.25f;

		/// <summary>
		/// Each level adds VIP_score_multiple (0.02) to 1.00; for example, level 5 gives 1.00 + 5 ×
		/// 0.02 = 1.10.
		/// </summary>
		public const float score_multiple0 = 1.00f;
		public const float score_multiple1 = 1.02f;
		public const float score_multiple2 = 1.04f;
		public const float score_multiple3 = 1.06f;
		public const float score_multiple4 = 1.08f;
		public const float score_multiple5 = 1.1f;

		/// <summary>
		/// vipscore 增长系数 </summary>
		public const float VIP_score_multiple = 0.02f;

		/// <summary>
		/// vipgold 增长系数 </summary>
		public const float VIP_GOLD_multiple = 0.05f;

		/// <summary>
		/// 发送给游戏前端的 vipgold 增长系数
		/// </summary>
		public const int VIP_score_multiple_GOLD_FOR_CLIENT = 5;
		/// <summary>
		/// 发送给游戏前端的 vipscore 增长系数
		/// </summary> 
		public const int VIP_score_multiple_SCORE_FOR_CLIENT = 2;

		/// <summary>
		/// 发送给游戏前端的可转移到玩家银行的 vipgold 增长系数
		/// </summary> 
		public const int ITEM_USE_SCORE_FOR_CLIENT = 5;

		/// <summary>
		/// Combo multiples grow by 2 per level, so level n gives 2n.
		/// </summary>
		public const int VIP_COMBO_MULTIPLE_0 = 0;
		public const int VIP_COMBO_MULTIPLE_1 = 2;
		public const int VIP_COMBO_MULTIPLE_2 = 4;
		public const int VIP_COMBO_MULTIPLE_3 = 6;
		public const int VIP_COMBO_MULTIPLE_4 = 8;
		public const int VIP_COMBO_MULTIPLE_5 = 10;
	}

}
