namespace com.jalneza.base_Renamed.constant
{
	/// <summary>
	/// 玩家奖励常量
	/// </summary>
	public class RewardConstant
	{
		/// <summary>
		/// 第一天登录奖励的名称
		/// </summary>
		public const string DAY_1_REWARD = "loginRewardDay_1";
		/// <summary>
		/// 第二天登录奖励的名称
		/// </summary>
		public const string DAY_2_REWARD = "loginRewardDay_2";

		/// <summary>
		/// 第 3 天登录奖励的名称
		/// </summary>
		public const string DAY_3_REWARD = "loginRewardDay_3";

		/// <summary>
		/// 第 4 天登录奖励的名称
		/// </summary>
		public const string DAY_4_REWARD = "loginRewardDay_4";

		/// <summary>
		/// 第 5 天登录奖励的名称
		/// </summary>
		public const string DAY_5_REWARD = "loginRewardDay_5";

		/// <summary>
		/// 大礼包奖励的名称
		/// </summary>
		public const string BIG_GIFT = "bigGift";
	}
}
