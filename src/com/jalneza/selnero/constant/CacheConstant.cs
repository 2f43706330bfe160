/*
 * Stores the string keys under which cached data is saved and read, plus a few integer timing
 * values kept alongside them. Every member is a public const, so the C# compiler copies each value
 * into its callers at build time; a changed value reaches them only after they are rebuilt. The
 * cache sees only the string, not the constant's name. A few names differ from their strings in
 * spelling or letter case, so renaming a constant is harmless, but editing a string sends callers
 * to a different entry.
 */
using System;

namespace com.jalneza.selnero.constant
{
	/// <summary>
	/// Holds only constants, reached as CacheConstant.NAME, so creating an instance has no use.
	/// </summary>
	public class CacheConstant
	{
		/// <summary>
		/// Building and system entries: one list key and three map keys. Each is its own string, so
		/// a list and a map of the same data are separate cache entries.
		/// </summary>
		public const System.String BUILDING_LIST = "buildingList";
		public const System.String BUILDINGS_MAP = "buildingsMap";
		public const System.String SYSTEM_PARAMS_MAP = "systemParamsMap";
		public const System.String SYSTEM_NOTES_MAP = "systemNotesMap";
		
		/// <summary>
		/// The VIP function and pet keys come in map/list pairs (VIP_FUNC_MAP with VIP_FUNC_LIST,
		/// PET_MAP with PET_LIST), plus a separate pet-type map. The two halves of a pair are
		/// distinct entries under distinct strings.
		/// </summary>
		public const System.String VIP_FUNC_MAP = "VIPFuncMap";
		public const System.String VIP_FUNC_LIST = "VIPFuncList";
		public const System.String PET_MAP = "petMap";
		public const System.String PET_LIST = "petList";
		public const System.String PET_TYPE_MAP = "petTypeMap";
		
		public const System.String SKILL_MAP = "skillMap";
		public const System.String BUFF_MAP = "buffMap";
		
		/// <summary>
		/// TECHNOLOGIES_MAP and TECHNOLOGIES_LIST form another map/list pair. Two more technology
		/// keys follow at TECHNOLOGIES_WITH_CONSTRANT_MAP and TECHNOLOGIES_LIST_BY_TYPE.
		/// </summary>
		public const System.String TECHNOLOGIES_MAP = "technologiesMap";
		public const System.String TECHNOLOGIES_LIST = "technologiesList";
		
		public const System.String TREASURES_MAP = "treasuresMap";
		public const System.String TREASURES_NAME_MAP = "treasuresNameMap";
		
		public const System.String KAMPONG_MAP = "kampongMap";
		public const System.String FARM_MAP = "farmMap";
		
		/// <summary>
		/// These share the technologies prefix with the pair above but name their own entries, so
		/// they must keep strings distinct from those two.
		/// </summary>
		public const System.String TECHNOLOGIES_WITH_CONSTRANT_MAP = "technologiesWithConstrantMap";
		public const System.String TECHNOLOGIES_LIST_BY_TYPE = "technologiesListByType";
		
		/// <summary>
		/// key:playerID  value:PlayerOnlineCache
		/// </summary>
		public const System.String PLAYERID_PLAYERONLINECACHE_MAP = "playerIDPlayerOnlineCacheMap";
		
		/// <summary>
		/// Timing values, not cache keys: 5 here, 1000 * 60 * 5 on the next line (folded at compile
		/// time to 300000), and 40 after that. No unit is given in this class, so check how each
		/// one is used before changing it.
		/// </summary>
		public const int LOGIN_INVALIDATION_TIME = 5;
		public const int SOCKET_CONN_INVALIDATION_TIME = 1000 * 60 * 5;
		public const int SOCKET_CUT_INVALIDATION_TIME = 40;

        /// <summary>
        /// Another int timing value, 2880, set apart from the three above; like them, it is not a
        /// key.
        /// </summary>
        public const int WISH_TREE_INVALIDATION_TIME = 2880;
		
		/// <summary>
		/// key:playerID  value:attackTimes
		/// </summary>
		public const System.String PLAYERID_TODAY_IS_ATTACK_ELITE = "playerIDTodayIsAttackElite";
		/// <summary>
		/// key:playerID  value:attackTimes
		/// </summary>
		public const System.String PLAYERID_TODAY_IS_ATTACK_PLAYER = "playerIDTodayIsAttackPlayer";
		/// <summary>
		/// key:villageID  value:playerID
		/// </summary>
		public const System.String VILLAGEID_PLAYERID_MAP = "villageIDPlayerIDMap";
		
		/// <summary>
		/// Plain map keys for equipment, gem bases, rewards and battle data. The battle keys after
		/// them state their key/value layout in their own summaries.
		/// </summary>
		public const System.String EQUIP_MAP = "equipMap";
		public const System.String GEM_BASE_MAP = "gemBaseMap";
		public const System.String REWARD_HUNTER_MAP = "rewardHunterMap";
		public const System.String REWARD_TREASURE_MAP = "rewardTreasureMap";
		public const System.String BATTLE_POWER_MAP = "battlePowerMap";
		public const System.String BATTLE_NPC_MAP = "battleNpcMap";
		/// <summary>
		/// key:初始战斗日志ID value:JSON
		/// </summary>
		public const System.String BATTLE_NPC_BEFORE_BATTLE_LOG_MAP = "battleNpcBeforeBattleLogMap";
		/// <summary>
		/// key:战斗结果ID value:战斗过程JSON
		/// </summary>
		public const System.String BATTLE_NPC_BATTLE_LOG_MAP = "battleNpcBattleLogMap";
		/// <summary>
		/// key:勤王ID  value:NPCid
		/// </summary>
		public const System.String BATTLE_POWER_BATTLE_NPC_LIST_MAP = "battlePowerBattleNpcListMap";
		/// <summary>
		/// key:势力ID  value:NPCid
		/// </summary>
		public const System.String BATTLE_CLAN_BATTLE_NPC_LIST_MAP = "battleClanBattleNpcListMap";
		/// <summary>
		/// key:playerID  value:PlayerFeudalRelation
		/// </summary>
		public const System.String PLAYER_FEUDAL_RELATION_MAP = "playerFeudalRelationMap";
		/// <summary>
		/// key:playerID  value:用户原始阵型
		/// </summary>
		public const System.String BASE_LINEUP_MAP = "baseLinupMap";
		
		/// <summary>
		/// key:战役ID
		/// </summary>
		public const System.String BATTLE_GROUP_ENTERINFO_MAP = "battleGroupEnterinfoMap";
		
		/// <summary>
		/// Key for a black-list map; this class does not state its key or value types.
		/// </summary>
		public const System.String BLACK_LIST_MAP = "blackListMap";
		
		/// <summary>
		/// value:BattleGroupChallenger 攻方
		/// </summary>
		public const System.String BATTLE_GROUP_ATTACKER_MAP = "battleGroupAttackerMap";
		
		/// <summary>
		/// value:BattleGroupChallenger 守方
		/// </summary>
		public const System.String BATTLE_GROUP_DEFENDER_MAP = "battleGroupDefenderMap";
		
		/// <summary>
		/// 该缓存还包含playerHoldCountMap(玩家当前占领分地数量),plyaerHoldBuildingSetMap(玩家当前占领的建筑ID列表)
		/// </summary>
		public const System.String BATTLE_GROUP_PLAYER_CACHE_MAP = "battleGroupPlayerCacheMap";
		
		/// <summary>
		/// value:BattleGroupReport
		/// </summary>
		public const System.String BATTLE_GROUP_REPORT_MAP = "battleGroupReportMap";
		
		/// <summary>
		/// value:long 战况播出时间
		/// </summary>
		public const System.String BATTLE_GROUP_REPORT_TIME_MAP = "battleGroupReportTimeMap";
		
		/// <summary>
		/// 当前占领分地玩家数量
		/// </summary>
		public const System.String BATTLE_GROUP_HOLD_PLAYER_MAP = "battleGroupHoldPlayerMap";
		
		/// <summary>
		/// The three legion keys (battle, member, log) are separate entries, and none of them
		/// states a key/value layout.
		/// </summary>
		public const System.String LEGION_BATTLE_MAP = "legionBattleMap";
		
		public const System.String LEGION_MEMBER_MAP = "legionMemberMap";
		
		public const System.String LEGION_LOG_MAP = "legionLogMap";
		
		/// <summary>
		/// 私人提示,录入过PrivacyPrompt3次的用户不再录入之,如果点击了已读将删除之。key:录入类型-录入该记录用户的playerID
		/// </summary>
		public const System.String PROMPT_INFO_MAP = "promptInfoMap";
		
		/// <summary>
		/// The constant is named GAMG_SESSION_MAP but stores "gameSessionMap", so search for that
		/// string when tracing where this entry is read.
		/// </summary>
		public const System.String GAMG_SESSION_MAP = "gameSessionMap";
		
		//-----------------------------排行榜----------------------------------
		public const System.String RANKING_RENOWN_MAP = "rankingRenownMap";
		/// <summary>
		/// Each ranking has its own key beside the renown ranking declared just above, so updating
		/// one ranking touches only its own entry.
		/// </summary>
		public const System.String RANKING_CLAN_MAP = "rankingClanMap";
		public const System.String RANKING_KILL_NUM_MAP = "rankingKillNumMap";
		public const System.String RANKING_MONEY_NUM_MAP = "rankingMoneyNumMap";
		public const System.String RANKING_FREEBOT_MAP = "rankingFreebotMap";
		public const System.String RANKING_AREA_RENOWN_MAP = "rankingAreaRenownMap";
		public const System.String RANKING_COUNTRY_RENOWN_MAP = "rankingCountryRenownMap";
		
		/// <summary>
		/// 玩家对事件的评价 ：key-eventID  value-Map (key-playerID value---PlayerEventAssess)
		/// </summary>
		public const System.String ASSESS_UPON_EVENT_MAP = "assessUponEventMap";
		
		//**********************赏罚基础数据******************
		public const System.String RENOWN_BASE_LIST = "renownBaseList";
		//属性战------------------------------------------------
		public const System.String MEGALITH_BASE_LIST = "megalithBaseList";
		public const System.String MEGALITH_EVENT_MAP = "megalithEventMap";
		public const System.String MEGALITH_PLAYER_MAP = "megalithPlayerMap";
		public const System.String MEGALITH_PLAYER_DATA = "megalithPlayerData";
		//大富翁--------------------------------------------------
		public const System.String RICHMAN_PROGRESS_MAP = "richmanProgressMap";
		public const System.String RICHMAN_MAP_INFO_MAP = "richmanMapInfoMap";
		public const System.String RICHMAN_EVENT_MAP = "richmanEventMap";
		public const System.String PLAYER_RICHMAN_EVENT_MAP = "playerRichmanEventMap";
		//资源--------------------------------------------------
		public const System.String FARM_RESOURCE_MAP = "farmResourceMap";
		/// <summary>
		/// These two strings start with a capital letter, while FARM_RESOURCE_MAP's starts lower
		/// case. Callers must use the stored string exactly.
		/// </summary>
		public const System.String WOOD_RESOURCE_MAP = "WoodResourceMap";
		public const System.String SILVER_RESOURCE_MAP = "SilverResourceMap";
		// 实时聊天
		public const System.String PLAYER_CHAT_SESSION = "playerChatSession";
        // 管理员在线 {key:sid-iosession, value:admin-playerid}
        public const System.String ADMIN_ONLINE_SESSION_MAP = "adminOnlineSessionMap";
		public const System.String ENTHRALLMENT_ATTEST_NOTLOGIN_MAP = "enthrallmentAttestNotloginMap";
		public const System.String ENTHRALLMENT_ATTEST_NUM_TODAY = "enthrallmentAttestNumToday";
		public const System.String PLAYER_OPERATION_LOG_CACHE = "playerOperationLogCache";
		
		/**
		 * key:technique_id,value:level
		 **/
		public const System.String PLAYER_ROLE_SKILL_NUM_MAP = "playerRoleSkillNumMap";
		
		/// <summary>
		/// The stored string has the same spelling as the constant, so code that builds this key by
		/// hand must match it exactly.
		/// </summary>
		public const System.String EVENRY_DAY_FIRST_LOGIN_REWARD="evenryDayFirstLoginReward";
		
		
		// key:playerID  value:ReworldDTO
		public const System.String WARRIOR_ARENA_MAP = "warriorArenaMap";
		
		/** AreanId**/
		public const System.String WARRIOR_ARENA_FLOOR = "warrior_arena_floor";

		/**key:playerID  value: num  **/
		public const System.String WARRIOR_ARENA_PLAYERID_TODAY_IS_ATTACK_PLAYER = "warriorArenaPlayerIDTodayIsAttackPlayer";
		/*
		 * 战斗力 
		 * key: 战斗力名次（Integer）
		 * value: 用户Id
		 */
		public const System.String RANKIMG_POWER_INDEX_LIST="rankimgPowerIndexList";
		/// <summary>
		/// A second entry with its own string. The rank-to-user layout noted above is given only
		/// for RANKIMG_POWER_INDEX_LIST.
		/// </summary>
		public const System.String RANKIMG_POWER_INDEX_LIST_FORE="rankimgPowerIndexListFore";

        // 许愿树【key:树等级, value:祝福列表WishTreeCache】
        public const System.String WISH_TREE_CACHE_MAP = "wishTreeCacheMap";
        // 祝福物品列表
        public const String BLESS_ITEM_MAP = "blessItemMap";
        // 祝福方案列表
        public const String BLESS_PLOY_MAP = "blessPloyMap";
        // 玩家祝福【key:playerID, value:Map[key:blessPloyId, value:times]】
        public const String PLAYER_BLESS_MAP = "playerBlessMap";
		
		/**猜豆子缓存数据 key:ID**/
		public const String GUESSNUMBER_BASE_MAP="guessNumberBaseMap";
	  
		/**猜豆子id对玩家的缓存数据 key:PlayerID**/
		public const String PLAYER_GUESSNUMBER_MAP="playerGuessNumber";
		/**系统懒加载缓存key:系统id  value:缓存数据**/
		public const String SYSTEM_LAZY_CACHE_MAP="systemLazyCacheMap";
		/**埃米尔国智慧大考验缓存数据 key:题目ID**/
		public const String EMIRATES_QUESTIONS_MAP = "emiratesQuestionsMap";
		/**玩家智慧大考验参与记录缓存数据 key:ID**/
		public const String PLAYER_QUESTION_MAP = "playerQuestionMap";
		/**玩家猜拳参与记录缓存数据 key:玩家ID**/
		public const String PLAYER_MORRA_MAP = "playerMorraMap";
		//金矿兑换次数 
		public const String PLAYERID_TODAY_CONVERT_NUM = "playerIDTodayConvertNum";
	}
}
