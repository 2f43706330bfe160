/*
 * Holds the fixed numbers of the game economy: output per worker per minute for each resource, the
 * cost and upkeep of citizens and soldiers, and the protection, mail and building periods.
 */
namespace com.jalneza.selnero.common
{
	
	/// <summary>
	/// All members are compile-time constants, so callers compile the values in, and changing one
	/// means rebuilding the code that uses it. For example, 100 workers make 100 × 0.025 = 2.5
	/// money per minute, while 100 idle people make 5.
	/// </summary>
	public class GameConfig
	{
        /**
		 * 每农民每分钟食物产出
		 */
		public const int FOOD_OUTPUT_PER_WORKER = 30;
		
		/**
		 * 食物产量增加等级
		 */
		public const int FOOD_OUTPUT_LEVEL_ADD = 2;
		
		/**
		 * 每农民每分钟木头产出
		 */
		public const int WOOD_OUTPUT_PER_WORKER = 10;
		
		/**
		 * 木头产量增加等级
		 */
		public const int WOOD_OUTPUT_LEVEL_ADD = 2;
		
		/**
		 * 每农民每分钟钢铁产出
		 */
		public const int STEEL_OUTPUT_PER_WORKER = 10;
		
		/**
		 * 钢铁产量增加等级
		 */
		public const int STEEL_OUTPUT_LEVEL_ADD = 2;
		
		/**
		 * 每农民每分钟石油产出
		 */
		public const int OIL_OUTPUT_PER_WORKER = 10;
		
		/**
		 * 石油产量增加等级
		 */
		public const int OIL_OUTPUT_LEVEL_ADD = 2;
		
		/**
		 * 食物产量增加等级
		 */
		public const int FOOD_TECH_ADD = 2;
		
		/**
		 * 木头产量增加等级
		 */
		public const int WOOD_TECH_ADD = 2;
		
		/**
		 * 钢材产量增加等级
		 */
		public const int STEEL_TECH_ADD = 2;
		
		/**
		 * 石油产量增加等级
		 */
		public const int OIL_TECH_ADD = 2;

        /**
         * 仓容增加等级
         */
        public const int STORAGE_TECH_ADD = 2;

        /**
         * 每农民每分钟金钱产出
         */
        public const double MONEY_OUTPUT_PER_WORKER = 0.025;
        /**
         * 每闲人每分钟金钱产出
         */
        public const double MONEY_OUTPUT_PER_FREEMAN = 0.05;
		
		/**
		 * 生产农民要消耗的食物
		 */
		public const int CITIZEN_COST_FOOD = 10;
		
		/**
		 * 生产农民要消耗的时间
		 */
		public const int CITIZEN_COST_TIME = 5;
		
		/**
		 * 生产士兵要消耗的食物
		 */
		public const int SOLDIER_COST_FOOD = 20;
		
		/**
		 * 生产士兵要消耗的钱
		 */
		public const int SOLDIER_COST_MONEY = 10;
		
		/**
		 * 给农民喂的食物
		 */
		public const int CITIZEN_CONSUME_FOOD = 1;
		
		/**
		 * 给士兵喂的食物
		 */
		public const int SOLDIER_CONSUME_FOOD = 1;
		
		/**
		 * 给士兵喂的钱
		 */
		public const int SOLDIER_CONSUME_MONEY = 1;
		
		
		/**
		 * 新手保护的天数
		 */
		public const int FRESHMAN_PROTECT_DAY = 7;
		
		/**
		 * 邮件的有效保存时间，单位天
		 */
		public const int REPORT_OVERDUE_DAY = 14;
		
		/**
		 * 建造豪宅所需要的时间，单位小时
		 */
		public const int SUPERHOUSE_COST_TIME = 8;
	}
}
