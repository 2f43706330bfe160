/*
 * Holds the state of one four-seat mahjong table: its seated players, the wall of tiles, the
 * dealer and turn pointers, hand and round counters, and VIP-room settings. A hand runs as
 * washCards (increment handNum, reset per-hand fields, build and shuffle 108 tiles), then
 * sendCards to deal, then popCard or popLastCard draws with move_to_next_player turns, while
 * CardLeftNum measured against maiMaNum drives InFinalStage, LastCard and End. Seats come from the
 * freePos pool: enterTable takes the first free seat, and addFreePos returns one and reshuffles
 * the pool. players and cards are handed out as live lists, so callers change the same collections
 * the table reads. clearGameState, clear_all and feeTable reset progressively more of the table.
 */
using System;
using com.jalneza.base_Renamed.constant;
using System.Collections.Generic;
using com.jalneza.selnero.msg;
using com.jalneza.selnero.common;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.selnero.domain
{
	public class GameTable
	{
		/// <summary>
		/// Counts distinct requesters, because the map is keyed by player ID and a repeated request
		/// overwrites its own entry.
		/// </summary>
		public virtual int CloseVipRoomRequesterNum
		{
			get
			{
				return closeRoomRequesterMap.Count;
			}
			
		}
		public virtual bool VipTable
		{
			get
			{
				if (roomType == GameConstant.ROOM_TYPE_VIP)
				{
					return true;
				}
				
				return false;
			}
			
		}
		/// <summary>
		/// True once the next hand would exceed the total. For example, with handsTotal 8, handNum
		/// reaches 8 after the eighth washCards, and 8 + 1 &gt; 8 gives true.
		/// </summary>
		public virtual bool VipTableTimeOver
		{
			get
			{
				if (handNum + 1 > handsTotal)
				{
					return true;
				}
				
				return false;
			}
			
		}
		public virtual MahjongCheckResult CurrentWaitingOperationPlayer
		{
			get
			{
				return waitingPlayerOperate;
			}
			
		}
		/// <summary>
		/// Returns null rather than throwing when the index is outside the players list, for
		/// example if it is stale after players were removed.
		/// </summary>
		public virtual Player CurrentOperationPlayer
		{
			get
			{
				if (currentOpertaionPlayerIndex >= 0 && currentOpertaionPlayerIndex < players.Count)
				{
					return players[currentOpertaionPlayerIndex];
				}
				
				return null;
			}
			
		}
		/// <summary>
		/// The last maiMaNum tiles of the wall are held back, so the final stage starts four tiles
		/// before that reserve. With maiMaNum 2, 7 tiles left gives false and 6 gives true.
		/// </summary>
		public virtual bool InFinalStage
		{
			get
			{
				int min_card = 4;
				if (CardLeftNum > min_card + maiMaNum)
				{
					return false;
				}
				
				return true;
			}
			
		}
		/// <summary>
		/// True when exactly one drawable tile remains above the held-back tiles. With maiMaNum 2,
		/// that is 3 tiles left.
		/// </summary>
		public virtual bool LastCard
		{
			get
			{
				if (CardLeftNum == maiMaNum + 1)
				{
					return true;
				}
				
				return false;
			}
			
		}
		/// <summary>
		/// The wall counts as exhausted once only the maiMaNum reserved tiles, or fewer, remain.
		/// </summary>
		public virtual bool End
		{
			get
			{
				if (CardLeftNum > maiMaNum)
				{
					return false;
				}
				
				return true;
			}
			
		}
		public virtual int CardLeftNum
		{
			get
			{
				return cards.Count;
			}
			
		}
		/// <summary>
		/// Linear search of the seated players by creatorPlayerID. It is null when the creator is
		/// not seated, including when the ID is empty after clear_all.
		/// </summary>
		public virtual Player Creator
		{
			get
			{
				for (int i = 0; i < players.Count; i++)
				{
					Player player = players[i];
					if (player.PlayerID.Equals(creatorPlayerID))
						return player;
				}
				return null;
			}
			
		}
		/// <summary>
		/// Falls back to 0 when the creator is absent, which cannot be told apart from the creator
		/// sitting in seat 0.
		/// </summary>
		public virtual int FangZhuTablePos
		{
			get
			{
				Player creator = Creator;
				if (creator != null)
					return creator.TablePos;
				return 0;
			}
			
		}
		public virtual int MaxPlayer
		{
			get
			{
				return 4;
			}
			
		}
		/// <summary>
		/// Compares with exact equality against 4.
		/// </summary>
		public virtual bool Full
		{
			get
			{
				if (players.Count == MaxPlayer)
				{
					return true;
				}
				
				return false;
			}
			
		}
		public virtual int ReadyPlayerNum
		{
			get
			{
				int num = 0;
				for (int i = 0; i < players.Count; i++)
				{
					Player player = players[i];
					if (player.GameState == GameConstant.PALYER_GAME_STATE_IN_TABLE_READY)
					{
						num++;
					}
				}
				return num;
			}
			
		}
		public virtual int RobotNum
		{
			get
			{
				int num = 0;
				for (int i = 0; i < players.Count; i++)
				{
					Player player = players[i];
					if (player.Robot)
					{
						num++;
					}
				}
				return num;
			}
			
		}
		/// <summary>
		/// An empty table also yields true, since 0 paused players equals 0 players.
		/// </summary>
		public virtual bool AllPlayerLeft
		{
			get
			{
				int num = 0;
				for (int i = 0; i < players.Count; i++)
				{
					Player player = players[i];
					if (player.GameState == GameConstant.PALYER_GAME_STATE_IN_TABLE_PAUSED)
					{
						num++;
					}
				}
				if (players.Count == num)
				{
					return true;
				}
				
				return false;
			}
			
		}
		/// <summary>
		/// Requires every player to be in the playing state. An empty list yields true here as
		/// well.
		/// </summary>
		public virtual bool AllPlayerBack
		{
			get
			{
				int num = 0;
				for (int i = 0; i < players.Count; i++)
				{
					Player player = players[i];
					if (player.GameState == GameConstant.PALYER_GAME_STATE_IN_TABLE_PLAYING)
					{
						num++;
					}
				}
				if (players.Count == num)
				{
					return true;
				}
				
				return false;
			}
			
		}
		public virtual int PlayerNum
		{
			get
			{
				return players.Count;
			}
			
		}
		/// <summary>
		/// True for an empty list as well, because the loop never clears the flag.
		/// </summary>
		public virtual bool AllRobot
		{
			get
			{
				bool all_robot = true;
				for (int i = 0; i < players.Count; i++)
				{
					Player player = players[i];
					if (player.Robot != true)
					{
						all_robot = false;
						break;
					}
				}
				return all_robot;
			}
			
		}
		public virtual String TableID
		{
			get
			{
				return tableID;
			}
			set
			{
				tableID = value;
			}
			
		}
		public virtual int State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
			}
			
		}
		public virtual int RoomID
		{
			get
			{
				return roomID;
			}
			set
			{
				roomID = value;
			}
			
		}
		public virtual bool SinglePlayerTable
		{
			get
			{
				return singlePlayerTable;
			}
			set
			{
				singlePlayerTable = value;
			}
			
		}
		public virtual long PausedTime
		{
			get
			{
				return pausedTime;
			}
			set
			{
				pausedTime = value;
			}
			
		}
		public virtual int DealerPos
		{
			get
			{
				return dealerPos;
			}
			set
			{
				dealerPos = value;
			}
			
		}
		public virtual int CurrentOpertaionPlayerIndex
		{
			get
			{
				return currentOpertaionPlayerIndex;
			}
			set
			{
				currentOpertaionPlayerIndex = value;
			}
			
		}
		public virtual long HandStartTime
		{
			get
			{
				return handStartTime;
			}
			set
			{
				handStartTime = value;
			}
			
		}
		public virtual long HandEndTime
		{
			get
			{
				return handEndTime;
			}
			set
			{
				handEndTime = value;
			}
			
		}
		public virtual long ReadyTime
		{
			get
			{
				return readyTime;
			}
			set
			{
				readyTime = value;
			}
			
		}
		public virtual int BackupCurrentOpPlayerIdx
		{
			get
			{
				return backupCurrentOpPlayerIdx;
			}
			set
			{
				backupCurrentOpPlayerIdx = value;
			}
			
		}
		public virtual sbyte CurrentCard
		{
			get
			{
				return currentCard;
			}
			set
			{
				currentCard = value;
			}
			
		}
		public virtual MahjongCheckResult WaitingPlayerOperate
		{
			get
			{
				return waitingPlayerOperate;
			}
			set
			{
				waitingPlayerOperate = value;
			}
			
		}
		public virtual int PlaySubstate
		{
			get
			{
				return playSubstate;
			}
			set
			{
				playSubstate = value;
			}
			
		}
		public virtual long WaitingStartTime
		{
			get
			{
				return waitingStartTime;
			}
			set
			{
				waitingStartTime = value;
			}
			
		}
		public virtual int CardOpPlayerIndex
		{
			get
			{
				return cardOpPlayerIndex;
			}
			set
			{
				cardOpPlayerIndex = value;
			}
			
		}
		public virtual string VipPswMd5
		{
			get
			{
				return vipPswMd5;
			}
			set
			{
				vipPswMd5 = value;
			}
			
		}
		public virtual string CreatorPlayerID
		{
			get
			{
				return creatorPlayerID;
			}
			set
			{
				creatorPlayerID = value;
			}
			
		}
		public virtual int VipTableID
		{
			get
			{
				return vipTableID;
			}
			set
			{
				vipTableID = value;
			}
			
		}
		public virtual string CreatorPlayerName
		{
			get
			{
				return creatorPlayerName;
			}
			set
			{
				creatorPlayerName = value;
			}
			
		}
		public virtual byte BaoCard
		{
			get
			{
				return baoCard;
			}
			set
			{
				baoCard = value;
			}
			
		}
		public virtual int BaoChangeNum
		{
			get
			{
				return baoChangeNum;
			}
			set
			{
				baoChangeNum = value;
			}
			
		}
		public virtual int Dizhu
		{
			get
			{
				return dizhu;
			}
			set
			{
				dizhu = value;
			}
			
		}
		public virtual int HandNum
		{
			get
			{
				return handNum;
			}
			set
			{
				handNum = value;
			}
			
		}
		/// <summary>
		/// Can go negative if handNum is set past handsTotal. For example, handsTotal 8 and handNum
		/// 9 gives -1.
		/// </summary>
		public virtual int HandNumLeft
		{
			get
			{
				return handsTotal - handNum;
			}
			
		}
		public virtual byte Hu_card
		{
			get
			{
				return hu_card;
			}
			set
			{
				hu_card = value;
			}
			
		}
		public virtual int QuanNum
		{
			get
			{
				return quanNum;
			}
			set
			{
				quanNum = value;
			}
			
		}
		public virtual int LastHuPlayerIndex
		{
			get
			{
				return lastHuPlayerIndex;
			}
			set
			{
				lastHuPlayerIndex = value;
			}
			
		}
		public virtual int CurrentHuPlayerIndex
		{
			get
			{
				return currentHuPlayerIndex;
			}
			set
			{
				currentHuPlayerIndex = value;
			}
			
		}
		public virtual long NewWaitOtherPlayerTime
		{
			get
			{
				return newWaitOtherPlayerTime;
			}
			set
			{
				newWaitOtherPlayerTime = value;
			}
			
		}
		public virtual DateTime GameStartTime
		{
			get
			{
				return gameStartTime;
			}
			set
			{
				gameStartTime = value;
			}
			
		}
		public virtual DateTime GameEndTime
		{
			get
			{
				return gameEndTime;
			}
			set
			{
				gameEndTime = value;
			}
			
		}
		public virtual int RoomType
		{
			get
			{
				return roomType;
			}
			set
			{
				roomType = value;
			}
			
		}
		public virtual int Backup_state
		{
			get
			{
				return backup_state;
			}
			set
			{
				backup_state = value;
			}
			
		}
		public virtual bool SendClientWaitingBreakPlayerNotify
		{
			get
			{
				return sendClientWaitingBreakPlayerNotify;
			}
			set
			{
				sendClientWaitingBreakPlayerNotify = value;
			}
			
		}
		public virtual long VipCreateTime
		{
			get
			{
				return vipCreateTime;
			}
			set
			{
				vipCreateTime = value;
			}
			
		}
		public virtual bool PayVipKa
		{
			get
			{
				return isPayVipKa;
			}
			set
			{
				isPayVipKa = value;
			}
			
		}
		public virtual int TickError
		{
			get
			{
				return tickError;
			}
			
		}
		
		public virtual int CreatorPlayerIndex
		{
			get
			{
				return creatorPlayerIndex;
			}
			set
			{
				creatorPlayerIndex = value;
			}
			
		}
		public virtual int Vip_rule
		{
			get
			{
				return vip_rule;
			}
			set
			{
				vip_rule = value;
			}
			
		}
		/// <summary>
		/// A null assignment is ignored, so once set this keeps its player until clearGameState
		/// writes the field directly.
		/// </summary>
		public virtual Player FirstTing
		{
			get
			{
				return firstTing;
			}
			set
			{
				if (value != null)
					firstTing = value;
			}
			
		}
		public virtual MahjongCheckResult GangOpBackup
		{
			get
			{
				return gangOpBackup;
			}
			set
			{
				gangOpBackup = value;
			}
			
		}
		public virtual PlayerTableOperationMsg GangMsgBackup
		{
			get
			{
				return gangMsgBackup;
			}
			set
			{
				gangMsgBackup = value;
			}
			
		}
		public virtual Player LouBaoCheckPlayer
		{
			get
			{
				return louBaoCheckPlayer;
			}
			set
			{
				louBaoCheckPlayer = value;
			}
			
		}
		public virtual int Test_loop
		{
			get
			{
				return test_loop;
			}
			set
			{
				test_loop = value;
			}
			
		}
		public virtual bool WaitingTianhuOrBuHua
		{
			get
			{
				return waitingTianhuOrBuHua;
			}
			set
			{
				waitingTianhuOrBuHua = value;
			}
			
		}
		public virtual Player GangPl
		{
			get
			{
				return gangPl;
			}
			set
			{
				gangPl = value;
			}
			
		}
		public virtual Player DuoXiangPaoPl
		{
			get
			{
				return duoXiangPaoPl;
			}
			set
			{
				duoXiangPaoPl = value;
			}
			
		}
		public virtual bool LiuJuNoPlayerHu
		{
			get
			{
				return liuJuNoPlayerHu;
			}
			set
			{
				liuJuNoPlayerHu = value;
			}
			
		}
		public virtual int BaseHandsTotal
		{
			get
			{
				return baseHandsTotal;
			}
			set
			{
				baseHandsTotal = value;
			}
			
		}
		public virtual int HandsTotal
		{
			get
			{
				return handsTotal;
			}
			set
			{
				handsTotal = value;
			}
			
		}
		public virtual int MaiMaNum
		{
			get
			{
				return maiMaNum;
			}
			set
			{
				maiMaNum = value;
			}
			
		}
		public virtual int LastMoCardPlayerTablePos
		{
			get
			{
				return lastMoCardPlayerTablePos;
			}
			set
			{
				lastMoCardPlayerTablePos = value;
			}
			
		}
		public virtual int LianZhuangNum
		{
			get
			{
				return lianZhuangNum;
			}
			set
			{
				lianZhuangNum = value;
			}
			
		}
		public virtual int LiuJuNum
		{
			get
			{
				return liuJuNum;
			}
			set
			{
				liuJuNum = value;
			}
			
		}
		public virtual Player ChuPlayer
		{
			get
			{
				return chuPlayer;
			}
			set
			{
				chuPlayer = value;
			}
			
		}
		public virtual int QiShouHuPlayerIndex
		{
			get
			{
				return qiShouHuPlayerIndex;
			}
			set
			{
				qiShouHuPlayerIndex = value;
			}
			
		}
		public virtual bool QiShouHuCheckOver
		{
			get
			{
				return qiShouHuCheckOver;
			}
			set
			{
				qiShouHuCheckOver = value;
			}
			
		}
		public virtual sbyte CurrentCard2
		{
			get
			{
				return currentCard2;
			}
			set
			{
				currentCard2 = value;
			}
			
		}
		public virtual int HaiDiCardPlayerPos
		{
			get
			{
				return haiDiCardPlayerPos;
			}
			set
			{
				haiDiCardPlayerPos = value;
			}
			
		}
		public virtual int MoHaiDiPlayerPos
		{
			get
			{
				return moHaiDiPlayerPos;
			}
			set
			{
				moHaiDiPlayerPos = value;
			}
			
		}
		
		private static Logger logger;
		
		/// <summary>
		/// Replaced in the constructor by a generated UUID. The empty initializer only applies
		/// before that runs.
		/// </summary>
		private String tableID = "";
		
		private int test_loop = 0;
		
		//房间ID
		private int roomID = 0;
		
		private int roomType = 0;
		
		/// <summary>
		/// The value -1 marks "no seat" here and in moHaiDiPlayerPos. washCards restores both to -1
		/// for each hand.
		/// </summary>
		private int haiDiCardPlayerPos = - 1;
		
		private int moHaiDiPlayerPos = - 1;
		
		private int qiShouHuPlayerIndex = 0;
		
		private Player louBaoCheckPlayer = null;
		
		private long vipCreateTime = 0;
		
		//玩家列表
		private List<Player> players = new List<Player>();
		/// <summary>
		/// Pool of unoccupied seat numbers in the range 0 to 3. enterTable takes element 0, so the
		/// pool's order decides which seat a newcomer receives.
		/// </summary>
		private List<int> freePos = new List<int>();
		
		/// <summary>
		/// Players added through addTingPlayer, at most one entry per player ID. washCards empties
		/// it at the start of each hand.
		/// </summary>
		private List<Player> tingPlayerList = new List<Player>();
		
		private int state = 0;
		/// <summary>
		/// Holds the state to restore when pauseContinue finds that every player is back.
		/// </summary>
		private int backup_state = 0;
		
		//牌局等待开始时间
		private long waitingStartTime = 0;
		
		//牌局等待子状态
		private int playSubstate = 0;
		
		//是否已经通知过框架玩家离线转暂离状态
		private bool sendClientWaitingBreakPlayerNotify = false;
		
		//已经准备状态一段时间自动准备开始牌局开始时间
		private long readyTime = 0;
		
		private Player gangPl = null;
		
		//等待天胡或补花
		private bool waitingTianhuOrBuHua = false;
		
		private long handStartTime = 0;
		private long handEndTime = 0;
		
		private int dizhu = 0;
		
		//单机玩家桌子
		private bool singlePlayerTable = false;
		
		//买马数量
		private int maiMaNum = 0;
		private Player duoXiangPaoPl = null;
		
		//牌列表
		private List<byte> cards = new List<byte>();
		
		//暂停游戏流逝时间
		private long pausedTime = 0;
		
		//庄家位置
		private int dealerPos = 0;
		
		//当前胡牌玩家索引
		private int currentHuPlayerIndex = - 1;
		
		//上次胡牌玩家索引
		private int lastHuPlayerIndex = 0;
		private bool qiShouHuCheckOver = false;
		
		//连庄次数
		private int lianZhuangNum = 0;
		
		/// <summary>
		/// An index into the players list, not a seat number. It matches the seat only when the
		/// list is sorted by TablePos.
		/// </summary>
		private int currentOpertaionPlayerIndex;
		
		private int backupCurrentOpPlayerIdx = 0;
		private MahjongCheckResult waitingPlayerOperate = null;
		
		private MahjongCheckResult gangOpBackup = null;
		
		private PlayerTableOperationMsg gangMsgBackup = null;
		
		private sbyte currentCard = 0;
		private sbyte currentCard2 = 0;
		
		/// <summary>
		/// Starts at -1, but clearGameState sets it to 0, so after a reset it no longer signals
		/// "none".
		/// </summary>
		private int cardOpPlayerIndex = - 1;
		
		//出牌的玩家
		private Player chuPlayer = null;
		
		private System.String vipPswMd5 = "";
		
		//创建玩家ID
		private System.String creatorPlayerID = "";
		private System.String creatorPlayerName = "";
		private int creatorPlayerIndex = 0;
		
		private int quanNum = 1;
		/// <summary>
		/// handNum is compared against this in VipTableTimeOver and HandNumLeft.
		/// </summary>
		private int handsTotal = 0;
		private int baseHandsTotal = 0;
		
		private int vipTableID = 0;
		
		private bool isPayVipKa = true;
		
		//调试宝牌
		private byte baoCard = 0;
		
		private int baoChangeNum = 0;
		
		//牌局次数
		private int handNum = 0;
		
		//最后一次牌切换时间
		private long newWaitOtherPlayerTime = 0;
		
		private DateTime gameStartTime;
		private DateTime gameEndTime;
		
		//流局没有人胡
		private bool liuJuNoPlayerHu = false;
		
		//流局次数
		private int liuJuNum = 0;
		
		//最后胡的牌
		private byte hu_card = 0;
		
		//地胡检测暗杠牌
		private List<int> down_cards = new List<int>();
		
		/// <summary>
		/// A counter that only addTickError raises and reSetTickError zeroes.
		/// </summary>
		private int tickError = 0;
		
		/// <summary>
		/// The player ID is stored as both key and value, so the map acts as a set of players who
		/// asked to close the VIP room. washCards empties it on every new hand.
		/// </summary>
		private HashMap<string, string> closeRoomRequesterMap = new HashMap<string, string>();
		/// <summary>
		/// Bit flags tested with has_vip_rule.
		/// </summary>
		private int vip_rule = 0;
		
		private int lastMoCardPlayerTablePos = 0;
		
		//庄家报听过
		private Player firstTing = null;
		
		static GameTable()
		{
			logger = Logger.getLogger(typeof(GameTable));
		}
		
		/// <summary>
		/// Starts with seats 0 to 3 free in ascending order, so the first players seated take 0, 1,
		/// 2, 3 in turn until addFreePos reshuffles the pool.
		/// </summary>
		public GameTable()
		{
			InitBlock();
			tableID = UUIDGenerator.generatorUUID();
			dizhu = 100;
			freePos.Add(0);
			freePos.Add(1);
			freePos.Add(2);
			freePos.Add(3);
		}
		
		/// <summary>
		/// Repeated calls for the same player ID leave the count unchanged.
		/// </summary>
		public virtual void  addVipRoomCloseRequester(System.String playerID)
		{
			closeRoomRequesterMap.put(playerID, playerID);
		}
		
		public virtual List<Player> getTingPlayerList()
		{
			return tingPlayerList;
		}

		/// <summary>
		/// Compares by PlayerID rather than by reference, so a reconnected player object with the
		/// same ID is not added a second time.
		/// </summary>
		public virtual void  addTingPlayer(Player pl)
		{
			for (int i = 0; i < tingPlayerList.Count; i++)
			{
				Player tingPl = tingPlayerList[i];
				if (tingPl.PlayerID.Equals(pl.PlayerID))
				{
					return ;
				}
			}
			tingPlayerList.Add(pl);
		}
		
		public virtual void  clearCloseVipRoomMap()
		{
			closeRoomRequesterMap.clear();
		}
		
		/// <summary>
		/// Order matters: force_clear_player lets each player clear its own game state while the
		/// players are still listed, then clear_all resets the table fields, and resetFreePos
		/// restores all four seats in order.
		/// </summary>
		public virtual void  feeTable()
		{
			Console.Out.WriteLine("free table=" + tableID);
			force_clear_player();
			clear_all();
			resetFreePos();
		}
		
		/// <summary>
		/// handNum is incremented before anything else, so each call counts as one hand. This is
		/// what VipTableTimeOver and HandNumLeft measure.
		/// </summary>
		public virtual void  washCards()
		{
			handNum += 1;
			Console.Out.WriteLine("tableID=" + tableID + ",handNum=" + handNum);
			louBaoCheckPlayer = null;
			duoXiangPaoPl = null;
			haiDiCardPlayerPos = - 1;
			moHaiDiPlayerPos = - 1;
			qiShouHuCheckOver = false;
			chuPlayer = null;
			currentCard2 = 0;
			qiShouHuPlayerIndex = 0;
			waitingTianhuOrBuHua = false;
			clearCloseVipRoomMap();
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				pl.clearHua();
			}
			cards.Clear();
			tingPlayerList.Clear();
			gangPl = null;
			down_cards.Clear();

			// Builds 3 suits of 9 ranks with 4 copies each, 108 tiles in total. The suit sits in
			// the high nibble, so j = 2 and i = 5 give (2 << 4) + 5 = 0x25. No tile is ever 0,
			// which lets popCard use 0 for an empty wall.
			for (int j = 0; j < 3; j++)
			{
				for (int i = 1; i <= 9; i++)
				{
					int value = (j << 4) + i;
					byte b = (byte) (value & 0xFF);
					cards.Add(b);
					cards.Add(b);
					cards.Add(b);
					cards.Add(b);
				}
			}
			
			RandomShuffle.ShufflePro(cards);
		}
		
		/// <summary>
		/// Moves the dealer one seat forward and wraps at the player count. With 4 players,
		/// dealerPos 3 becomes 0 and quanNum goes up by one, for example from 1 to 2.
		/// </summary>
		public virtual void  moveDealer()
		{
			dealerPos += 1;
			if (dealerPos >= players.Count)
			{
				quanNum += 1;
				Console.Out.WriteLine("quanNum=" + quanNum);
				dealerPos = 0;
			}
		}
		
		/// <summary>
		/// Takes one copy of each tile of src out of the wall.
		/// </summary>
		public virtual void  remove_test_card(List<byte> src)
		{
			for (int i = 0; i < src.Count; i++)
			{
				byte card = src[i];
				// A tile that is no longer in the wall is skipped without any error.
				for (int j = 0; j < cards.Count; j++)
				{
					if (cards[j] == card)
					{
						cards.RemoveAt(j);
						break;
					}
				}
			}
		}
		
		public virtual void  addWaitingPlayerOp(MahjongCheckResult checkResult)
		{
			waitingPlayerOperate = checkResult;
		}
		
		public virtual void  clearCurrentWaitingOperationPlayer()
		{
			waitingPlayerOperate = null;
		}
		
		/// <summary>
		/// Draws from the front of the wall. Remove deletes the first equal value, which is the
		/// element at index 0 just read. On an empty wall it returns 0, a value washCards never
		/// produces.
		/// </summary>
		public virtual byte popCard()
		{
			byte ret = 0;
			if (cards.Count > 0)
			{
				ret = (byte) (cards[0]);
				cards.Remove(ret);
			}
			return ret;
		}
		
		/// <summary>
		/// Draws from the back of the wall, and returns 0 when the wall is empty in the same way as
		/// popCard.
		/// </summary>
		public virtual byte popLastCard()
		{
			byte ret = 0;
			if (cards.Count > 0)
			{
				ret = (byte) (cards[cards.Count - 1]);
				cards.RemoveAt(cards.Count - 1);
			}
			return ret;
		}
		
		
		/// <summary>
		/// Puts the tiles of src into dest in ascending order.
		/// </summary>
		public virtual void  sort_cards(List<byte>  src, List<byte>  dest)
		{
			for (int i = 0; i < src.Count; i++)
			{
				bool add = false;
				byte card = src[i];
				// dest may already hold tiles. Each tile goes in before the first larger one, so
				// equal tiles land after existing equals and the merged list stays ascending.
				for (int k = 0; k < dest.Count; k++)
				{
					if (card < dest[k])
					{
						add = true;
						dest.Insert(k, card);
						break;
					}
				}
				if (!add)
				{
					dest.Add(card);
				}
			}
		}
		
		/// <summary>
		/// Deals 13 tiles from the wall to each player and a 14th to the dealer, who plays first.
		/// The players list is in seat order (re_position), so the dealer's seat is its index.
		/// </summary>
		public virtual void  sendCards()
		{
			// Deals round-robin, one tile per player per round. With 4 players, 53 tiles leave the
			// wall and 55 remain.
			for (int n = 0; n < 13; n++)
			{
				for (int i = 0; i < players.Count; i++)
				{
					players[i].addCardInHand(popCard());
				}
			}
			currentOpertaionPlayerIndex = dealerPos;
			CurrentOperationPlayer.addCardInHand(popCard());
		}
		
		/// <summary>
		/// Insertion sort by TablePos into the cleared list. Equal seats keep their earlier order.
		/// For example, seats [2, 0, 3] become [0, 2, 3], which makes list indices line up with
		/// seats only when the seats have no gaps.
		/// </summary>
		public virtual void  re_position()
		{
			List<Player> new_pos = new List<Player>();
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				new_pos.Add(pl);
			}
			players.Clear();
			for (int i = 0; i < new_pos.Count; i++)
			{
				Player pl = new_pos[i];
				bool ok = false;
				for (int j = 0; j < players.Count; j++)
				{
					Player pl2 = players[j];
					if (pl.TablePos < pl2.TablePos)
					{
						ok = true;
						players.Insert(j, pl);
						break;
					}
				}
				if (!ok)
				{
					players.Add(pl);
				}
			}
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				Console.Out.WriteLine("player index=" + pl.TablePos);
			}
		}
		
		/// <summary>
		/// Adds up what each player reports as visible for the tile, plus one if it is the tile
		/// currently in play. CurrentCard is an sbyte, so it is cast to byte before the comparison.
		/// </summary>
		public virtual int getVisibleCardNum(byte card)
		{
			List<Player> pls = getPlayers();
			
			int num = 0;
			for (int i = 0; i < pls.Count; i++)
			{
				Player pl = pls[i];
				num += pl.getVisibleCardNum(card);
			}
			byte bCurrentCard = (byte) CurrentCard;
			if (bCurrentCard != 0 && card == bCurrentCard)
			{
				num += 1;
			}
			
			return num;
		}
		
		/// <summary>
		/// Diagnostic only. While waiting for players to continue, it prints a line whenever two
		/// listed players share a seat number.
		/// </summary>
		public virtual void  printfPosition()
		{
			HashSet<int> exist = new HashSet<int>();
			if (state == GameConstant.GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE)
			{
				for (int i = 0; i < players.Count; i++)
				{
					Player pl = players[i];
					if (exist.Contains(pl.TablePos))
					{
						Console.Out.WriteLine("loop player index= ----------------state " + state);
					}
					exist.Add(pl.TablePos);
				}
			}
		}
		
		public virtual void  move_to_next_player()
		{
			// Moves to the next seat at most 4 times, skipping players who have already won
			// (HasHu). If every player has won, the loop stops after four steps on whichever
			// player it reached. The current player must be non-null here, so the players list
			// must not be empty.
			for (int i = 0; i < 4; i++)
			{
				currentOpertaionPlayerIndex += 1;
				if (currentOpertaionPlayerIndex >= players.Count)
				{
					currentOpertaionPlayerIndex = 0;
				}
				// The backup index follows every step, including steps that land on players who
				// have already won.
				backupCurrentOpPlayerIdx = currentOpertaionPlayerIndex;
				Player player = CurrentOperationPlayer;
				if (!player.HasHu)
					break;
			}
		}
		
		public virtual void  resetFreePos()
		{
			freePos.Clear();
			freePos.Add(0);
			freePos.Add(1);
			freePos.Add(2);
			freePos.Add(3);
		}
		
		/// <summary>
		/// Seats outside the range 0 to 3 are ignored. A valid seat is added and the whole pool is
		/// reshuffled, so the next enterTable gets a random free seat.
		/// </summary>
		public virtual void  addFreePos(int pos)
		{
			if (pos < 0 || pos > 3)
			{
			}
			else
			{
				freePos.Add(pos);
				RandomShuffle.ShuffleEx(freePos);
			}
		}
		
		public virtual void  enterTable(Player pl)
		{
			// When the table is full or no seat is free, the player is not seated and nothing
			// tells the caller, so callers should check couldAddPlayer or Full first.
			if (Full)
			{
				//已经满了
			}
			else if (freePos.Count <= 0)
			{
				return ;
			}
			else
			{
				players.Add(pl);
				pl.VipTableID = "";
				pl.RoomID = roomID;
				pl.TableID = TableID;
				// Takes the seat at the front of the pool and removes it, so two entrants can
				// never receive the same seat from the pool.
				int pos = freePos[0];
				freePos.Remove(pos);
				pl.TablePos = pos;
				pl.GameState = GameConstant.PALYER_GAME_STATE_IN_TABLE_READY;
			}
		}
		
		public virtual void  clear_all()
		{
			// Players are removed first, so the playerContinue pass in clearGameState has no
			// players to visit when reached from here.
			players.Clear();
			louBaoCheckPlayer = null;
			state = GameConstant.TABLE_STATE_INVALID;
			handNum = 0;
			sendClientWaitingBreakPlayerNotify = false;
			vipPswMd5 = "";
			creatorPlayerID = "";
			creatorPlayerName = "";
			creatorPlayerIndex = 0;
			vipTableID = 0;
			lastHuPlayerIndex = - 1;
			currentHuPlayerIndex = - 1;
			gangPl = null;
			dealerPos = 0;
			newWaitOtherPlayerTime = 0;
			clearGameState();
		}
		
		/// <summary>
		/// Resets per-hand table fields but keeps players, handNum and creator data. It also stamps
		/// newWaitOtherPlayerTime with the current ticks and calls playerContinue on every seated
		/// player.
		/// </summary>
		public virtual void  clearGameState()
		{
			playSubstate = 0;
			waitingStartTime = 0;
			currentOpertaionPlayerIndex = 0;
			sendClientWaitingBreakPlayerNotify = false;
			
			singlePlayerTable = false;
			cards.Clear();
			pausedTime = 0;
			waitingPlayerOperate = null;
			currentCard = 0;
			cardOpPlayerIndex = 0;
			long now = DateService.CurrentUtilDate.Ticks;
			newWaitOtherPlayerTime = now;
			
			for (int i = players.Count - 1; i >= 0; i--)
			{
				Player player = players[i];
				player.playerContinue();
			}
			hu_card = 0;
			firstTing = null;
		}
		
		public virtual void  remove_not_ready_player()
		{
			// Walks backwards so that removing the current entry does not shift an unvisited
			// player into an index already passed. Each removed seat goes back to the pool through
			// addFreePos.
			for (int i = players.Count - 1; i >= 0; i--)
			{
				Player pl = players[i];
				if (pl.GameState != GameConstant.PALYER_GAME_STATE_IN_TABLE_READY)
				{
					addFreePos(pl.TablePos);
					pl.clear_game_state();
					players.Remove(pl);
				}
			}
		}
		
		public virtual void  set_not_ready_player_ready()
		{
			// Sets every player to ready, including those who already were.
			set_all_player_state(GameConstant.PALYER_GAME_STATE_IN_TABLE_READY);
		}
		
		/// <summary>
		/// Returns the score of the last non-robot in list order, or 0 if every player is a robot
		/// or the list is empty.
		/// </summary>
		public virtual int get_real_player_score()
		{
			int s = 0;
			for (int i = players.Count - 1; i >= 0; i--)
			{
				Player pl = players[i];
				if (!pl.Robot)
				{
					s = pl.GameScore;
					break;
				}
			}
			return s;
		}
		
		public virtual void  force_clear_player()
		{
			for (int i = players.Count - 1; i >= 0; i--)
			{
				Player pl = players[i];
				pl.clear_game_state();
			}
			players.Clear();
		}
		
		public virtual void  setAllRobotReady()
		{
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				if (pl.Robot)
					pl.GameState = GameConstant.PALYER_GAME_STATE_IN_TABLE_READY;
			}
		}
		
		public virtual bool hasRobotPlayer()
		{
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				if (pl.Robot)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Runs only while the table is paused. Robots are moved back to playing if the wall still
		/// has tiles, or to ready otherwise. The scan stops at the first paused player, so robots
		/// after that one keep their state until a later call. When no one is paused, it restores
		/// backup_state and returns true.
		/// </summary>
		public virtual bool pauseContinue()
		{
			if (state == GameConstant.GAME_TABLE_STATE_PAUSED)
			{
				bool allPlayerContinue = true;
				for (int i = 0; i < players.Count; i++)
				{
					Player pl = players[i];
					if (pl.Robot)
					{
						if (cards.Count > 0)
							pl.GameState = GameConstant.PALYER_GAME_STATE_IN_TABLE_PLAYING;
						else
							pl.GameState = GameConstant.PALYER_GAME_STATE_IN_TABLE_READY;
					}
					if (pl.GameState == GameConstant.PALYER_GAME_STATE_IN_TABLE_PAUSED)
					{
						allPlayerContinue = false;
						break;
					}
				}
				if (allPlayerContinue)
				{
					state = backup_state;
					SendClientWaitingBreakPlayerNotify = false;
					return true;
				}
			}
			return false;
		}
		
		public virtual void  set_all_player_state(int ss)
		{
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				pl.GameState = ss;
			}
		}
		
		public virtual Player getPlayerByOffset(int pos, int offset)
		{
			// Wraps only once. Position 3 with offset +1 gives seat 0, and position 0 with offset
			// -1 gives seat 3, but position 0 with offset -5 gives -1 and returns null.
			int idx = pos + offset;
			if (idx < 0)
				idx += 4;
			if (idx >= 4)
				idx -= 4;
			// Seats are numbered 0 to 3 whatever the player count; an empty seat returns null.
			if (idx >= 4 || idx < 0)
			{
				return null;
			}
			else
			{
				for (int i = 0; i < players.Count; i++)
				{
					Player pl = players[i];
					if (pl.TablePos == idx)
						return pl;
				}
			}
			return null;
		}
		
		public virtual Player getPlayerAtIndex(int idx)
		{
			// The index is treated as a seat number, and it is bounded by the four seats in the
			// same way.
			if (idx >= 4 || idx < 0)
			{
				return null;
			}
			else
			{
				for (int i = 0; i < players.Count; i++)
				{
					Player pl = players[i];
					if (pl.TablePos == idx)
						return pl;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Removes only the first match. Unlike remove_not_ready_player, it neither calls
		/// addFreePos nor clear_game_state, so the caller has to handle the seat.
		/// </summary>
		public virtual bool removePlayer(System.String playerID)
		{
			bool ok = false;
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				if (pl.PlayerID.Equals(playerID))
				{
					players.Remove(pl);
					ok = true;
					break;
				}
			}
			return ok;
		}
		
		public virtual void  remove_robots_table()
		{
			if (AllRobot)
			{
				players.Clear();
			}
		}
		
		/// <summary>
		/// Returns the seat of the listed player with the same ID, or -1 if there is none. Because
		/// &amp;&amp; binds tighter than ||, the entry is kept unless the seat is valid and either
		/// the seats differ or a copy is flagged. In that case the new object takes the old state
		/// and replaces the old one in the list.
		/// </summary>
		public virtual int findPlayerIndex(Player ply)
		{
			int tablePos = - 1;
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				if (pl.PlayerID.Equals(ply.PlayerID))
				{
					tablePos = pl.TablePos;
					//如果没有座位,或者座位号相等并且不需要拷贝游戏状态
					if (tablePos < 0 || ply.TablePos == tablePos && !ply.NeedCopyGameState)
					{
						break;
					}
					else
					{
						logger.error("玩家:" + ply.PlayerIndex + "断线重连，游戏数据异常," + "old_tablePos=" + tablePos + ",tablePos=" + ply.TablePos + ",old_vipTableGold="
                                     + pl.VipTableGold + ", vipTableGold=" + ply.VipTableGold);
						
						ply.copy_game_state(pl);
						ply.OnTable = true;
						ply.Online = true;
						ply.NeedCopyGameState = false;
						players[i] = ply;
						break;
					}
				}
			}
			return tablePos;
		}
		
		/// <summary>
		/// Ignores the given player by ID. If no other players are seated, it returns true.
		/// </summary>
		public virtual bool isOtherPlayerAllRobot(Player plx)
		{
			bool allRobot = true;
			for (int i = 0; i < players.Count; i++)
			{
				Player pl = players[i];
				if (!pl.PlayerID.Equals(plx.PlayerID))
				{
					if (!pl.Robot)
					{
						allRobot = false;
						break;
					}
				}
			}
			return allRobot;
		}
		
		/// <summary>
		/// VIP tables always refuse to let a player leave. Other tables allow it only when they are
		/// invalid, waiting for players, or waiting for players to continue.
		/// </summary>
		public virtual bool couldLeft(Player pl)
		{
			if (VipTable)
			{
				return false;
			}
			else if (VipTable && state != GameConstant.GAME_TABLE_STATE_WAITING_PLAYER)
			{
				return false;
			}
			else if (state == GameConstant.TABLE_STATE_INVALID || state == GameConstant.GAME_TABLE_STATE_WAITING_PLAYER
					 || state == GameConstant.GAME_TABLE_STATE_WAITING_PALYER_TO_CONTINUE)
			{
				return true;
			}
			else if (state == GameConstant.GAME_TABLE_STATE_PLAYING || state == GameConstant.GAME_TABLE_STATE_SHOW_GAME_OVER_SCREEN
					 || state == GameConstant.GAME_TABLE_STATE_PAUSED)
			{
				return false;
			}
			return false;
		}
		
		/// <summary>
		/// Accepts a player only below four seated and while the table is invalid or waiting for
		/// players. Every other state refuses.
		/// </summary>
		public virtual bool couldAddPlayer()
		{
			if (players.Count >= 4)
			{
				return false;
			}
			else if (state == GameConstant.TABLE_STATE_INVALID)
				return true;
			else if (state == GameConstant.GAME_TABLE_STATE_WAITING_PLAYER)
			{
				return true;
			}
			else if (state == GameConstant.GAME_TABLE_STATE_PLAYING)
				return false;
			else if (state == GameConstant.GAME_TABLE_STATE_SHOW_GAME_OVER_SCREEN)
			{
				return false;
			}
			return false;
		}
		
		/// <summary>
		/// VIP tables are never recycled. Other tables are recycled when empty or when only robots
		/// remain.
		/// </summary>
		public virtual bool shouldRecycleTable()
		{
			if (VipTable)
			{
				return false;
			}
			else if (players.Count <= 0)
			{
				return true;
			}
			else if (AllRobot)
			{
				return true;
			}
			return false;
		}

        /// <summary>
        /// Returns the table's own list rather than a copy, so callers that add or remove entries
        /// bypass freePos.
        /// </summary>
        public virtual List<Player> getPlayers()
		{
			return players;
		}
		
		public virtual void  setPlayers(List<Player> players)
		{
			this.players = players;
		}
		
		public virtual void  add_to(List<byte>  blist, byte b)
		{
		}
		
		/// <summary>
		/// down_cards packs each entry as (count &lt;&lt; 8) | tile. For example, 0x0215 (count 2,
		/// tile 0x15) becomes 0x0315. Only an existing entry for the tile is incremented, and a
		/// tile of 0 is ignored.
		/// </summary>
		public virtual void  add_Down_cards(byte card)
		{
			if (card == 0)
				return ;
			for (int i = 0; i < down_cards.Count; i++)
			{
				int v = (int) down_cards[i];
				int c = v & 0xFF;
				if ((byte) (c & 0xFF) == card)
				{
					int num = (v >> 8) + 1;
					v = (num << 8) | c;
					down_cards[i] = v;
					break;
				}
			}
		}
		
		public virtual void  addTickError()
		{
			tickError += 1;
		}
		
		public virtual void  reSetTickError()
		{
			tickError = 0;
		}
		
		/// <summary>
		/// Matches on PlayerIndex, not on TablePos.
		/// </summary>
		public virtual bool isHavePlayer(int index)
		{
			if (players != null)
			{
				foreach (Player player in players)
				{
					if (player.PlayerIndex == index)
					{
						return true;
					}
				}
			}
			return false;
		}

        /// <summary>
        /// True only when every bit of rule is set. With vip_rule 0b0101, rule 0b0100 gives true
        /// and rule 0b0110 gives false. A rule of 0 always gives true.
        /// </summary>
        public virtual bool has_vip_rule(int rule)
		{
			return (vip_rule & rule) == rule;
		}

        /// <summary>
        /// Returns the live wall, so any change made by the caller alters the draws and
        /// CardLeftNum.
        /// </summary>
        public virtual List<byte> getCards()
		{
			return cards;
		}
		
		public virtual void  setCards(List<byte> cards)
		{
			this.cards = cards;
		}

        private void InitBlock()
        {
        }
	}
}
