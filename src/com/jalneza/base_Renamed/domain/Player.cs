/*
 * Holds one player's account profile, balances and statistics, live connection and table seat, and
 * the tiles of the current round: the hand in cardsInHand, melds in cardsDown and discards in
 * cardsBefore. serialize reads and writes the stored fields through one ObjectSerializer call
 * sequence, so both directions follow the same field order. Tile values are bytes whose low four
 * bits give the face and whose bits masked by 112 give the colour; a meld packs up to four tile
 * bytes into one int. The query methods scan these lists without changing them. The scoring and
 * reset methods change shared state, and the three reset methods each clear a different subset
 * between rounds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Linq;

using com.jalneza.base_Renamed.common;
using com.jalneza.selnero.domain;
using com.jalneza.base_Renamed.object_Renamed;
using com.jalneza.selnero.msg;
using com.jalneza.selnero.common;

namespace com.jalneza.base_Renamed.domain
{
	using Logger = System.Logger;
	using BaseObject = com.jalneza.base_Renamed.object_Renamed.BaseObject;
	using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;
	using PlayerItem = com.jalneza.selnero.domain.PlayerItem;
	using DateService = com.jalneza.selnero.common.DateService;
	using PlayerOperationNotifyMsg = com.jalneza.selnero.msg.PlayerOperationNotifyMsg;

	public class Player : BaseObject
	{
		 /// <summary>
		 /// Shared by all players; written only when addCardInHand receives tile 0 or getGangScore
		 /// finds a claimed gang with no chuPlayer.
		 /// </summary>
		 private static Logger logger = Logger.getLogger(typeof(Player));

		 private System.DateTime regisTime;
		 private System.DateTime lastLoginTime;
		 private System.DateTime offlineTime;

		 private string playerID = "";
		 private int playerIndex = 1000;
		 private string qqOpenID = "";
		 private string wxOpenID = "";
		 private string headImageUrl = "";
		 private string account = "";
		 private string password = "";
		 private string playerName = "";
		 private string playerNameNoEmoji = "";
		 private string machineCode = "";
		 /// <summary>
		 /// Packed by chi_ext_proc: the low byte holds one tile and bits 8 to 15 may hold a second.
		 /// Every addCardDown call sets it back to 0 first.
		 /// </summary>
		 private int couldNotChuCards = 0; //不能出的牌
		 private int headImg = 0;
		 private int gold = 0;
		 private string goldVerify = "";
		 private string phoneNumber = "";
		 private int diamond = 0;
		 private int score = 0;
		 private int wons = 0;
		 private int loses = 0;
		 private int escape = 0;
		 private int life = 0;
		 private int continueLanding = 0; // 连续登陆最高记录
		 private int luckyDrawsTimes = 0;
		 private int hisBestScore = 0;
		 private int todayBestScore = 0;
		 private int diamondTotalCost = 0;
		 private int vipLevel = 0;
		 private int vipExp = 0;
		 private int gemNum = 0;
		 private bool isRobot = false;
		 private int robotlevel = 0;
		 private int robotgamenum = 0;
		 private string parentPhone;
		 private string parentPhones;

		 private string clientIP = "";

		 /// <summary>
		 /// -1 until a room is assigned; copy_game_state carries it over from another Player and
		 /// ToString prints it.
		 /// </summary>
		 private int roomID = -1;
		 private int tablePos = 0;

		 private int sex = 0;

		 private long playerLobbySessionID = 0;
		 private IoSession session = null;

		 private int firstLogin = 0;

		 private int gameScore = 0;
		 private int taskScore = 0;
		 private string tableID = "";
		 private bool playingSingleTable = false;
		 private int gameState = 0;
		 private long robotUseItemTime = 0;
		 /// <summary>
		 /// Filled by attack and emptied by clear_game_state and playerContinue; entries are not
		 /// removed anywhere else in this class.
		 /// </summary>
		 private List<AttackInfo> attackInfos = new List<AttackInfo>();
		 private List<PlayerItem> items = new List<PlayerItem>();
		 private bool isOnline = false;
		 private int platformType = 2;

		/// <summary>
		/// The same method runs in both directions, so every field must appear in the same position
		/// for reading and writing. Reordering, inserting or removing a call changes the sequence
		/// that both sides expect.
		/// </summary>
		public override void serialize(ObjectSerializer ar)
		{
			this.playerID = ar.sString(playerID);
			this.account = ar.sString(account);
			this.password = ar.sString(password);
			this.playerName = ar.sString(playerName);
			this.machineCode = ar.sString(machineCode);
			this.headImg = ar.sInt(headImg);
			this.gold = ar.sInt(gold);
			this.goldVerify = ar.sString(goldVerify);
			this.sex = ar.sInt(sex);
			this.diamond = ar.sInt(diamond);
			this.score = ar.sInt(score);
			this.wons = ar.sInt(wons);
			this.loses = ar.sInt(loses);
			this.escape = ar.sInt(escape);
			saveTime = ar.sInt(saveTime);
			tablePos = ar.sInt(tablePos);
			headImageUrl = ar.sString(headImageUrl);
			continueLanding = ar.sInt(continueLanding);
			luckyDrawsTimes = ar.sInt(luckyDrawsTimes);
			vipLevel = ar.sInt(vipLevel);
			vipExp = ar.sInt(vipExp);
			gemNum = ar.sInt(gemNum);
			playerIndex = ar.sInt(playerIndex);
			payBack = ar.sFloat(payBack);
			// The item list has no single serializer call, so it goes out as a count followed by
			// one (ItemBaseID, ItemNum) pair per item.
			if (!ar.ReadMode)
			{
				int size = items.Count;
				ar.sInt(size);
				for (int i = 0; i < size; ++i)
				{
					PlayerItem item = items[i];
					ar.sInt(item.ItemBaseID);
					ar.sInt(item.ItemNum);
				}
			}
			else
			{
				// Reads back the count written by the other branch. Loaded items are appended to
				// whatever items already holds, because the list is not cleared first.
				int size = ar.sInt(0);
				for (int i = 0; i < size; ++i)
				{
					PlayerItem item = new PlayerItem();
					items.Add(item);
					item.ItemBaseID = ar.sInt(item.ItemBaseID);
					item.ItemNum = ar.sInt(item.ItemNum);
				}
			}
			// The object and byte array calls return untyped results, hence the casts back to the
			// field types.
			cardsDown = (List<CardDown>)ar.sObjArray(cardsDown);
			cardsInHand = (List<sbyte>)ar.sByteArray(cardsInHand);
			cardGrab = ar.sByte(cardGrab);
			canFriend = ar.sInt(canFriend);
			phoneNumber = ar.sString(phoneNumber);
			playerType = ar.sInt(playerType);

		}


		 public virtual string PlayerID
		 {
			 get
			 {
				return playerID;
			 }
			 set
			 {
				this.playerID = value;
			 }
		 }


		 public virtual string Account
		 {
			 get
			 {
				return account;
			 }
			 set
			 {
				this.account = value;
			 }
		 }


		 public virtual string Password
		 {
			 get
			 {
				return password;
			 }
			 set
			 {
				this.password = value;
			 }
		 }



		 public virtual string PlayerName
		 {
			 get
			 {
				return playerName;
			 }
			 set
			 {
				this.playerName = value;
			 }
		 }



		 /// <summary>
		 /// When no emoji-free name was set, the getter copies playerName into the field and
		 /// returns it. Because the copy is non-empty, later changes to PlayerName no longer show
		 /// through here; for example, after "A" is read, setting PlayerName to "B" still yields
		 /// "A".
		 /// </summary>
		 public virtual string PlayerNameNoEmoji
		 {
			 get
			 {
		 		if (this.playerNameNoEmoji.Length > 0)
		 		{
		 			return playerNameNoEmoji;
		 		}
		 		else
		 		{
		 			playerNameNoEmoji = playerName;
		 			return playerNameNoEmoji;
		 		}
			 }
			 set
			 {
				this.playerNameNoEmoji = value;
			 }
		 }


		 public virtual string MachineCode
		 {
			 get
			 {
				return machineCode;
			 }
			 set
			 {
				this.machineCode = value;
			 }
		 }


		 public virtual int Gold
		 {
			 get
			 {
				return gold;
			 }
			 set
			 {
		 	// A negative value is dropped silently and the old balance stays; setting -5 on a
		 	// balance of 100 leaves 100.
		 	if (value >= 0)
		 		this.gold = value;
			 }
		 }


		 public virtual string GoldVerify
		 {
			 get
			 {
				return goldVerify;
			 }
			 set
			 {
				this.goldVerify = value;
			 }
		 }


		 public virtual int Diamond
		 {
			 get
			 {
				return diamond;
			 }
			 set
			 {
				this.diamond = value;
			 }
		 }


		 public virtual int Score
		 {
			 get
			 {
				return score;
			 }
			 set
			 {
				this.score = value;
			 }
		 }


		 public virtual int Wons
		 {
			 get
			 {
				return wons;
			 }
			 set
			 {
				this.wons = value;
			 }
		 }


		 public virtual int Loses
		 {
			 get
			 {
				return loses;
			 }
			 set
			 {
				this.loses = value;
			 }
		 }


		 public virtual DateTime RegisTime
		 {
			 get
			 {
				return regisTime;
			 }
			 set
			 {
				this.regisTime = value;
			 }
		 }


		 public virtual DateTime LastLoginTime
		 {
			 get
			 {
				return lastLoginTime;
			 }
			 set
			 {
				this.lastLoginTime = value;
			 }
		 }


		 public virtual int Escape
		 {
			 get
			 {
				return escape;
			 }
			 set
			 {
				this.escape = value;
			 }
		 }


		 public virtual DateTime OfflineTime
		 {
			 get
			 {
				return offlineTime;
			 }
			 set
			 {
				this.offlineTime = value;
			 }
		 }


		 public virtual int Life
		 {
			 get
			 {
				return life;
			 }
			 set
			 {
				this.life = value;
			 }
		 }


		 public virtual IoSession Session
		 {
			 get
			 {
				return session;
			 }
			 set
			 {
				this.session = value;
			 }
		 }


		 public virtual int ContinueLanding
		 {
			 get
			 {
				return continueLanding;
			 }
			 set
			 {
				this.continueLanding = value;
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
				this.roomID = value;
			 }
		 }


		 public virtual int GameScore
		 {
			 get
			 {
				return gameScore;
			 }
			 set
			 {
		 	// Negative scores are clamped, so setting -3 stores 0.
		 	if (value < 0)
		 	{
		 		value = 0;
		 	}
				this.gameScore = value;
			 }
		 }


		 public virtual string TableID
		 {
			 get
			 {
				return tableID;
			 }
			 set
			 {
				this.tableID = value;
			 }
		 }


		 public virtual int LuckyDrawsTimes
		 {
			 get
			 {
				return luckyDrawsTimes;
			 }
			 set
			 {
				this.luckyDrawsTimes = value;
			 }
		 }


		 public virtual int GameState
		 {
			 get
			 {
				return gameState;
			 }
			 set
			 {
				this.gameState = value;
			 }
		 }


		 public virtual bool Robot
		 {
			 get
			 {
				return isRobot;
			 }
			 set
			 {
				this.isRobot = value;
			 }
		 }


		 public virtual int HeadImg
		 {
			 get
			 {
				return headImg;
			 }
			 set
			 {
				this.headImg = value;
			 }
		 }


		 public virtual int HisBestScore
		 {
			 get
			 {
				return hisBestScore;
			 }
			 set
			 {
				this.hisBestScore = value;
			 }
		 }


		 public virtual int TodayBestScore
		 {
			 get
			 {
				return todayBestScore;
			 }
			 set
			 {
				this.todayBestScore = value;
			 }
		 }


		 public virtual int DiamondTotalCost
		 {
			 get
			 {
				return diamondTotalCost;
			 }
			 set
			 {
				this.diamondTotalCost = value;
			 }
		 }

		 public virtual int FirstLogin
		 {
			 get
			 {
				return firstLogin;
			 }
			 set
			 {
				this.firstLogin = value;
			 }
		 }


		 public virtual bool PlayingSingleTable
		 {
			 get
			 {
				return playingSingleTable;
			 }
			 set
			 {
				this.playingSingleTable = value;
			 }
		 }


		 public virtual long RobotUseItemTime
		 {
			 get
			 {
				return robotUseItemTime;
			 }
			 set
			 {
				this.robotUseItemTime = value;
			 }
		 }


		 public virtual int VipLevel
		 {
			 get
			 {
				return vipLevel;
			 }
			 set
			 {
				this.vipLevel = value;
			 }
		 }


		 public virtual int VipExp
		 {
			 get
			 {
				return vipExp;
			 }
			 set
			 {
				this.vipExp = value;
			 }
		 }


		 public virtual int TaskScore
		 {
			 get
			 {
				return taskScore;
			 }
			 set
			 {
				this.taskScore = value;
			 }
		 }


		 public virtual int GemNum
		 {
			 get
			 {
				return gemNum;
			 }
			 set
			 {
				this.gemNum = value;
			 }
		 }


		 public virtual int PlayerIndex
		 {
			 get
			 {
				return playerIndex;
			 }
			 set
			 {
				this.playerIndex = value;
			 }
		 }


		 public virtual bool Online
		 {
			 get
			 {
				return isOnline;
			 }
			 set
			 {
				this.isOnline = value;
			 }
		 }


		 public virtual int PlatformType
		 {
			 get
			 {
				return platformType;
			 }
			 set
			 {
				this.platformType = value;
			 }
		 }


		 private List<CardDown> bk_cardsDown = new List<CardDown>();
		 private List<sbyte> bk_cardsInHand = new List<sbyte>();

		 private List<sbyte> zhongMa = new List<sbyte>();
		 private List<sbyte> totalZhongMa = new List<sbyte>();

		 private List<CardDown> cardsDown = new List<CardDown>(); //桌面上的副露
		 private List<sbyte> cardsInHand = new List<sbyte>(); //手牌
		 private List<sbyte> cardsBefore = new List<sbyte>(); //桌面上的牌

		 private byte cardGrab = 0; //当前抓牌

		 private byte gangMoCard2 = 0;

		 private int moCardNum = 0; //摸牌的次数

		 //花牌
		 private List<sbyte> myHua = new List<sbyte>();
		 private bool tianTing = false;
		 private bool tingCard = false;
		 private bool huaZhu = false;

		 /// <summary>
		 /// for time out autoOp
		 /// </summary>
		 private long opStartTime = 0;


		 private string vipTableID = "";
		 private int winLoseTotal = 0;
		 private int winLoseGoldNum = 0;
		 private int fanType = 0;
		 private int fanNum = 0;

		 private int gangMoneyNum = 0;
		 private int zhongMaIndex = 0;
         private VipRoomRecord vrr = null;
		 private bool sawBaoCard = false;
		 private long inRoomWaitOtherTime = 0;
		 private int robotNextChu = 0;
		 private int canFriend = 0;
		 private int saveTime = 0;
		 private byte dayucheckBaoCard = 0; //0,1,2,3//checkbaocard
		 private int autoOperation = 0; //0,1
		 private int vipTableGold = 0;
		 private int zhuangCount = 0;
		 private int winCount = 0;
		 private int dianpaoCount = 0;
		 private int gangCount = 0;
		 private int anGangNum = 0;
		 private int mingGangNum = 0;
		 private int hitHorseNum = 0;
		 private bool isOnTable = false;
		 private int deviceFlag = 0;
		 private int overTimeState = 0; //0,1
		 private int nextCard = 0;
		 private bool needCopyGameState = false; //断线重连用
		 private int playerType = 0;
		 private string location = ""; //位置
		 private bool waitingTianTing = false;
		 private int todayRecord1 = 0;
		 private int todayRecord2 = 0;
		 private int todayRecord3 = 0;
		 private int todayRecord4 = 0;
		 private int todayRecord5 = 0;
		 private int chuPaiNum = 0;
		 private Player huPaoPL = null;
		 private int huCard = 0;
		 private int huFanResult = 0;
		 private bool hasHu = false;
		 public PlayerFriends playerFriends = null;
		 private int hu2NFan = 0;
		 private int genNum = 0;
		 private float payBack = 0;
		 private long maValue1 = 0;
		 private long maValue2 = 0;
		 private string huDesc = "";
		 /// <summary>
		 /// 当前是否取消胡状态
		 /// </summary>
		 private bool cancelHu = false;


	public virtual string HuDesc
	{
		get
		{
			return huDesc;
		}
		set
		{
	 	this.huDesc = value;
		}
	}


	/// <summary>
	/// Reads the second value when it is non-zero and the first value otherwise. Writes fill
	/// maValue1 the first time and go to maValue2 on every later write, overwriting it, until
	/// clear_cards zeroes both. For example, setting 7 and then 9 makes the getter return 9.
	/// </summary>
	public virtual long MaValue
	{
		get
		{
				if (maValue2 != 0)
				{
					return maValue2;
				}
				else
				{
					return maValue1;
                }
        }
		set
	        {
	 	if (maValue1 == 0)
	 		maValue1 = value;
	 	else
	 	 	maValue2 = value;
	        }
	}
	/// <summary>
	/// Packs the flower tiles one byte each, with the first entry in the lowest byte; for example,
	/// [0x41, 0x43] gives 0x4341.
	/// </summary>
	public virtual long HuaValue
	{
		get
		{
			long huaValue = 0;
			for (int i = 0; i < myHua.Count; i++)
			{
				huaValue |= (long)myHua[i] << (i * 8);
			}
			return huaValue;
		}
	}

	/// <summary>
	/// True only when every meld is a PENG whose low-byte face is 1 or 9, every hand tile has face
	/// 1 or 9, and nothing has colour 48. With no melds and an empty hand it returns true.
	/// </summary>
	public virtual bool All_19
	{
		get //玻璃
		{
			for (int i = 0; i < cardsDown.Count; i++)
			{
				CardDown cd = cardsDown[i];
				int cardValue = cardsDown[i].cardValue & 15;
				int color = cardsDown[i].cardValue & 112;
				if (color == 48)
					return false;
				if (cd.type != CardDown.PENG)
				{
					return false;
				}
				if (cardValue != 1 && cardValue != 9)
				{
					return false;
				}
			}
			for (int i = 0; i < cardsInHand.Count; i++)
			{
				sbyte c = cardsInHand[i];
				int value = c & 15;
				int cs = c & 112;
				if (cs == 48)
				{
					return false;
				}
				if (value != 1 && value != 9)
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Counts gang melds of all three gang types. It is derived from cardsDown on each read and is
	/// separate from the gangCount and anGangNum counters, which are set by callers.
	/// </summary>
	public virtual int GangNum
	{
		get
		{
			int gangNum = 0;
			for (int i = 0; i < cardsDown.Count; i++)
			{
				CardDown cardDown = cardsDown[i];
				if (cardDown.type == CardDown.SHUN_GANG || cardDown.type == CardDown.ZHUAI_GANG || cardDown.type == CardDown.GON_GANG)
				{
					gangNum++;
				}
			}
			return gangNum;
		}
	}

	/// <summary>
	/// Counts ZHUAI_GANG and GON_GANG melds only; SHUN_GANG melds are counted by AnGangCounter
	/// instead.
	/// </summary>
	public virtual int GongGangNum
	{
		get
		{
			int gongGangNum = 0;
			for (int i = 0; i < cardsDown.Count; i++)
			{
				CardDown cardDown = cardsDown[i];
				if (cardDown.type == CardDown.ZHUAI_GANG || cardDown.type == CardDown.GON_GANG)
				{
					gongGangNum++;
				}
			}
			return gongGangNum;
		}
	}

	public virtual int AnGangCounter
	{
		get
		{
			int anGang = 0;
			for (int i = 0; i < cardsDown.Count; i++)
			{
				CardDown cardDown = cardsDown[i];
				if (cardDown.type == CardDown.SHUN_GANG)
				{
					anGang++;
				}
			}
			return anGang;
		}
	}

	/// <summary>
	/// For each position it counts equal tiles from that position onward and scores a pair when
	/// exactly two remain. Any value held two or more times reaches "exactly two" at one position
	/// only, so the result is the number of distinct values held at least twice. For example,
	/// [a,a,a,a] gives counts 4,3,2 and a result of 1.
	/// </summary>
	public virtual int NumDui
	{
		get
		{
			int numDui = 0;
			for (int i = 0; i < cardsInHand.Count - 1; i++)
			{
				sbyte c = cardsInHand[i];
				int count = 1;
				for (int j = i + 1; j < cardsInHand.Count; j++)
				{
					sbyte c2 = cardsInHand[j];
					if (c2 == c)
					{
						count++;
					}
				}
				if (count == 2)
				{
					numDui++;
				}
			}
			return numDui;
		}
	}

	public virtual int TotalBattles
	{
		get
		{
			return wons + loses + escape;
		}
	}

	public virtual int CardNumInHand
	{
		get
		{
			return cardsInHand.Count;
		}
	}

	/// <summary>
	/// True with no melds, or when every meld is a SHUN_GANG. Any chi, peng or other gang makes it
	/// false.
	/// </summary>
	public virtual bool MenQing
	{
		get
		{
			if (cardsDown.Count <= 0)
			{
				return true;
			}
			for (int i = 0; i < cardsDown.Count; i++)
			{
				CardDown cd = cardsDown[i];
				if (cd.type != CardDown.SHUN_GANG)
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Counts hand entries whose signed value is -128, which is byte 0x80.
	/// </summary>
	public virtual int InHandHongZhongNum
	{
		get
		{
			int hz = 0;
			for (int i = 0; i < cardsInHand.Count; i++)
			{
				sbyte c = cardsInHand[i];
				if (c == -128)
				{
					hz++;
				}
			}
			return hz;
		}
	}

	/// <summary>
	/// A CHI meld fails at once; other melds pass only when their low-byte face is 2, 5 or 8.
	/// Unlike is_all_258, gang melds are accepted here.
	/// </summary>
	public virtual bool All258
	{
		get
		{
			for (int i = 0; i < cardsDown.Count; i++)
			{
				CardDown cardDown = cardsDown[i];
				int cardValue = cardDown.cardValue;
				int value = cardValue & 15;
				if (cardDown.type == CardDown.CHI)
				{
					return false;
				}
				switch (value)
				{
				case 2:
				case 5:
				case 8:
					break;
				default:
					return false;
				}
			}
			for (int i = 0; i < cardsInHand.Count; i++)
			{
				int c = cardsInHand[i];
				int value = c & 15;
				switch (value)
				{
				case 2:
				case 5:
				case 8:
					break;
				default:
					return false;
				}
			}
			return true;
		}
	}

		/// <summary>
		/// Returns 0 whatever the hand holds.
		/// </summary>
		public virtual int QiShouHuType
		{
			get
			{ //0：七连对 1：龙七对 2：天龙七对
				return 0;
			}
		}

	 public virtual byte CardGrab
	 {
		 get
		 {
		 	return cardGrab;
		 }
		 set
		 {
		 	this.cardGrab = value;
		 }
	 }

	 public virtual long OpStartTime
	 {
		 get
		 {
		 	return opStartTime;
		 }
		 set
		 {
		 	this.opStartTime = value;
		 }
	 }


		 public virtual int TablePos
		 {
			 get
			 {
		 	return tablePos;
			 }
			 set
			 {
		 	this.tablePos = value;
			 }
		 }

		 public virtual int Sex
		 {
			 get
			 {
		 	return sex;
			 }
			 set
			 {
		 	this.sex = value;
			 }
		 }

		 public virtual string VipTableID
		 {
			 get
			 {
		 	return vipTableID;
			 }
			 set
			 {
		 	this.vipTableID = value;
			 }
		 }


		 public virtual int WinLoseGoldNum
		 {
			 get
			 {
		 	return winLoseGoldNum;
			 }
			 set
			 {
		 	this.winLoseGoldNum = value;
			 }
		 }

		 public virtual int FanType
		 {
			 get
			 {
		 	return fanType;
			 }
			 set
			 {
		 	this.fanType = value;
			 }
		 }

		 /// <summary>
		 /// Bit 1048576 chooses the opening word. Bits 4, 1, 2 and 8 each append a tag in that
		 /// order, bit 256 chooses between two tags, and bit 512 appends a last tag. For example,
		 /// fanType 0 gives the second opening word followed by the second of the two bit-256 tags.
		 /// </summary>
		 public virtual string FanDesc
		 {
			 get
			 {
		 		string desc = "";
		 		if ((fanType & 1048576) != 0)
		 		{
		 			desc += "赢";
		 		}
		 		else
		 		{
		 			desc += "输";
		 		}
		 		if ((fanType & 4) != 0)
		 		{
		 			desc += "+庄家";
		 		}
		 		if ((fanType & 1) != 0)
		 		{
		 			desc += "+门清";
		 		}
		 		if ((fanType & 2) != 0)
		 		{
		 			desc += "+点炮";
		 		}
		 		if ((fanType & 8) != 0)
		 		{
		 			desc += "+自摸";
		 		}
		 		if ((fanType & 256) != 0)
		 		{
		 			desc += "+听牌";
		 		}
		 		else
		 		{
		 			desc += "+未听牌";
		 		}
		 		if ((fanType & 512) != 0)
		 		{
		 			desc += "+对方是庄家";
		 		}
		 		return desc;
			 }
		 }

		 public virtual int FanNum
		 {
			 get
			 {
		 	return fanNum;
			 }
			 set
			 {
		 	this.fanNum = value;
			 }
		 }


	 public virtual bool SawBaoCard
	 {
		 get
		 {
		 	return sawBaoCard;
		 }
		 set
		 {
		 	this.sawBaoCard = value;
		 }
	 }

	 public virtual long InRoomWaitOtherTime
	 {
		 get
		 {
		 	return inRoomWaitOtherTime;
		 }
		 set
		 {
		 	this.inRoomWaitOtherTime = value;
		 }
	 }


	 /// <summary>
	 /// Read-only view of robotlevel; Robotlevel, further down, is the read-write property on the
	 /// same field.
	 /// </summary>
	 public virtual int RobotLevel
		 {
			 get
			 {
				return robotlevel;
			 }
		 }

		 public virtual VipRoomRecord Vrr
		 {
			 get
			 {
		 	return vrr;
			 }
			 set
			 {
		 	this.vrr = value;
			 }
		 }

		 public virtual int WinLoseTotal
		 {
			 get
			 {
		 	return winLoseTotal;
			 }
			 set
			 {
		 	this.winLoseTotal = value;
			 }
		 }

		 public virtual int RobotNextChu
		 {
			 get
			 {
		 	return robotNextChu;
			 }
			 set
			 {
		 	this.robotNextChu = value;
			 }
		 }

		 public virtual int Robotgamenum
		 {
			 get
			 {
		 	return robotgamenum;
			 }
			 set
			 {
		 	this.robotgamenum = value;
			 }
		 }

		 public virtual int CanFriend
		 {
			 get
			 {
		 	return canFriend;
			 }
			 set
			 {
		 	this.canFriend = value;
			 }
		 }

		 public virtual int SaveTime
		 {
			 get
			 {
		 	return saveTime;
			 }
			 set
			 {
		 	this.saveTime = value;
			 }
		 }

		 public virtual string QqOpenID
		 {
			 get
			 {
		 	return qqOpenID;
			 }
			 set
			 {
		 	this.qqOpenID = value;
			 }
		 }
		 /// <summary>
		 /// Keeps OverTimeState in step: 1 sets it to 1 and any other value sets it to 0.
		 /// clear_game_state and playerContinue write the field directly, so they leave
		 /// overTimeState unchanged.
		 /// </summary>
		 public virtual int AutoOperation
		 {
			 get
			 {
				return autoOperation;
			 }
			 set
			 {
				this.autoOperation = value;
				if (value == 1)
				{
					OverTimeState = 1;
				}
				else
				{
					OverTimeState = 0;
				}
			 }
		 }

		 public virtual int VipTableGold
		 {
			 get
			 {
				return vipTableGold;
			 }
			 set
			 {
				this.vipTableGold = value;
			 }
		 }
		 public virtual string ClientIP
		 {
			 get
			 {
				return clientIP;
			 }
			 set
			 {
				this.clientIP = value;
			 }
		 }
		 public virtual string WxOpenID
		 {
			 get
			 {
				return wxOpenID;
			 }
			 set
			 {
				this.wxOpenID = value;
			 }
		 }
		 public virtual bool OnTable
		 {
			 get
			 {
				return isOnTable;
			 }
			 set
			 {
				this.isOnTable = value;
			 }
		 }
		 public virtual int DeviceFlag
		 {
			 get
			 {
				return deviceFlag;
			 }
			 set
			 {
				this.deviceFlag = value;
			 }
		 }

		 public virtual int OverTimeState
		 {
			 get
			 {
				return overTimeState;
			 }
			 set
			 {
				this.overTimeState = value;
			 }
		 }

		 public virtual int NextCard
		 {
			 get
			 {
				return nextCard;
			 }
			 set
			 {
				this.nextCard = value;
			 }
		 }

		 public virtual int ZhuangCount
		 {
			 get
			 {
				return zhuangCount;
			 }
			 set
			 {
				this.zhuangCount = value;
			 }
		 }

		 public virtual int WinCount
		 {
			 get
			 {
				return winCount;
			 }
			 set
			 {
				this.winCount = value;
			 }
		 }

		 public virtual int DianpaoCount
		 {
			 get
			 {
				return dianpaoCount;
			 }
			 set
			 {
				this.dianpaoCount = value;
			 }
		 }

		 public virtual bool NeedCopyGameState
		 {
			 get
			 {
				return needCopyGameState;
			 }
			 set
			 {
				this.needCopyGameState = value;
			 }
		 }

		 public virtual int PlayerType
		 {
			 get
			 {
				return playerType;
			 }
			 set
			 {
				this.playerType = value;
			 }
		 }


	 public virtual string PhoneNumber
	 {
		 get
		 {
		 	return phoneNumber;
		 }
		 set
		 {
		 	this.phoneNumber = value;
		 }
	 }

	 public virtual string Location
	 {
		 get
		 {
		 	return location;
		 }
		 set
		 {
		 	this.location = value;
		 }
	 }

	 public virtual int TodayRecord1
	 {
		 get
		 {
		 	return todayRecord1;
		 }
		 set
		 {
		 	this.todayRecord1 = value;
		 }
	 }
	 public virtual int TodayRecord2
	 {
		 get
		 {
		 	return todayRecord2;
		 }
		 set
		 {
		 	this.todayRecord2 = value;
		 }
	 }
	 public virtual int TodayRecord3
	 {
		 get
		 {
		 	return todayRecord3;
		 }
		 set
		 {
		 	this.todayRecord3 = value;
		 }
	 }
	 public virtual int TodayRecord4
	 {
		 get
		 {
		 	return todayRecord4;
		 }
		 set
		 {
		 	this.todayRecord4 = value;
		 }
	 }
		 public virtual int TodayRecord5
		 {
			 get
			 {
		 	return todayRecord5;
			 }
			 set
			 {
		 	this.todayRecord5 = value;
			 }
		 }

	 /// <summary>
	 /// Sum of the five per-room-type daily records.
	 /// </summary>
	 public virtual int TodayRecordCount
	 {
		 get
		 {
		 	return todayRecord1 + todayRecord2 + todayRecord3 + todayRecord4 + todayRecord5;
		 }
	 }

	 /// <summary>
	 /// Writes each hand tile in hex followed by "_"; for example, [0x11, 0x12] gives
	 /// "inhand=11_12_". A negative sbyte widens to int, so -128 prints as ffffff80.
	 /// </summary>
	 public virtual string DescCardsInhand
	 {
		 get
		 {
		 	string desc = "inhand=";
		 	for (int i = 0; i < cardsInHand.Count; ++i)
		 	{
		 		int card = (int)cardsInHand[i];
		 		desc = desc + Convert.ToString(card, 16) + "_";
		 	}
		 	return desc;
		 }
	 }

	 /// <summary>
	 /// Prints the four packed bytes of each meld, lowest first, followed by ",". For example, a
	 /// PENG with cardValue 0x111111 prints "11_11_11_0,".
	 /// </summary>
	 public virtual string DescCardsDown
	 {
		 get
		 {
		 	string desc = "down=";
		 	for (int i = 0; i < cardsDown.Count; ++i)
		 	{
		 		int cd = cardsDown[i].cardValue;
		 		int cd1 = cd & 255;
		 		int cd2 = (cd >> 8) & 255;
		 		int cd3 = (cd >> 16) & 255;
		 		int cd4 = (cd >> 24) & 255;
		 		desc = desc + Convert.ToString(cd1, 16) + "_" + Convert.ToString(cd2, 16) + "_" + Convert.ToString(cd3, 16) + "_" + Convert.ToString(cd4, 16) + ",";
		 	}
		 	return desc;
		 }
	 }

	 /// <summary>
	 /// Combines both card dumps with the identity fields and the current grab tile in hex, for log
	 /// lines.
	 /// </summary>
	 public virtual string PlayerDebugDesc
	 {
		 get
		 {
		 	string desc1 = DescCardsInhand;
		 	string desc2 = DescCardsDown;
		 	int grab = (int)cardGrab;
		 	string str = desc1 + "," + desc2 + ",pl idx=" + this.playerIndex + ",pl name=" + this.playerName + ",plID=" + this.playerID + ",tablePosIndex=" + this.tablePos + ",grab=0x" + Convert.ToString(grab, 16);
		 	return str;
		 }
	 }

	 public virtual long PlayerLobbySessionID
	 {
		 get
		 {
		 	return playerLobbySessionID;
		 }
		 set
		 {
		 	this.playerLobbySessionID = value;
		 }
	 }

	 public virtual byte DayucheckBaoCard
	 {
		 get
		 {
		 	return dayucheckBaoCard;
		 }
		 set
		 {
		 	this.dayucheckBaoCard = value;
		 }
	 }

	 public virtual bool WaitingTianTing
	 {
		 get
		 {
		 	return waitingTianTing;
		 }
		 set
		 {
		 	this.waitingTianTing = value;
		 }
	 }

	 public virtual bool TianTing
	 {
		 get
		 {
		 	return tianTing;
		 }
		 set
		 {
		 	this.tianTing = value;
		 }
	 }

	 public virtual int GangMoneyNum
	 {
		 get
		 {
		 	return gangMoneyNum;
		 }
		 set
		 {
		 	this.gangMoneyNum = value;
		 }
	 }

	 public virtual string ParentPhone
	 {
		 get
		 {
		 	return parentPhone;
		 }
		 set
		 {
		 	this.parentPhone = value;
		 }
	 }

	 public virtual string ParentPhones
	 {
		 get
		 {
		 	return parentPhones;
		 }
		 set
		 {
		 	this.parentPhones = value;
		 }
	 }

	 /// <summary>
	 /// Returns the account alone when parentPhones is null or empty. Otherwise it appends the
	 /// parent numbers, keeping at most the first two '_'-separated parts, so "a_b_c" yields
	 /// account_a_b. Two or fewer parts are appended whole.
	 /// </summary>
	 public virtual string ChildContactPhones
	 {
		 get
		 {
		 	if (parentPhones == null || parentPhones.Equals(""))
		 	{
		 		return account;
		 	}
		 	else if (2 < parentPhones.Split('_').Length)
		 	{
		 		string[] splitedPhones = parentPhones.Split('_');
		 		string phones = account + "_" + splitedPhones[0] + "_" + splitedPhones[1];
		 		return phones;
		 	}
		 	else
		 	{
		 		return account + "_" + parentPhones;
		 	}
		 }
	 }

	 public virtual int ChuPaiNum
	 {
		 get
		 {
		 	return chuPaiNum;
		 }
		 set
		 {
		 	this.chuPaiNum = value;
		 }
	 }

	 public virtual bool TingCard
	 {
		 get
		 {
		 	return tingCard;
		 }
		 set
		 {
		 	this.tingCard = value;
		 }
	 }

	 public virtual Player HuPaoPL
	 {
		 get
		 {
		 	return huPaoPL;
		 }
		 set
		 {
		 	this.huPaoPL = value;
		 }
	 }

	 public virtual int HuCard
	 {
		 get
		 {
		 	return huCard;
		 }
		 set
		 {
		 	this.huCard = value;
		 }
	 }

	 public virtual int HuFanResult
	 {
		 get
		 {
		 	return huFanResult;
		 }
		 set
		 {
		 	this.huFanResult = value;
		 }
	 }

	 public virtual bool HasHu
	 {
		 get
		 {
		 	return hasHu;
		 }
		 set
		 {
		 	this.hasHu = value;
		 }
	 }

	 public virtual bool HuaZhu
	 {
		 get
		 {
		 	return huaZhu;
		 }
		 set
		 {
		 	this.huaZhu = value;
		 }
	 }

	 public virtual int Hu2NFan
	 {
		 get
		 {
		 	return hu2NFan;
		 }
		 set
		 {
		 	this.hu2NFan = value;
		 }
	 }

	 public virtual int GenNum
	 {
		 get
		 {
		 	return genNum;
		 }
		 set
		 {
		 	this.genNum = value;
		 }
	 }
	 public virtual string HeadImageUrl
	 {
		 get
		 {
		 	return headImageUrl;
		 }
		 set
		 {
		 	this.headImageUrl = value;
		 }
	 }

	 public virtual float PayBack
	 {
		 get
		 {
		 	return payBack;
		 }
		 set
		 {
		 	this.payBack = value;
		 }
	 }

	 public virtual int GangCount
	 {
		 get
		 {
		 	return gangCount;
		 }
		 set
		 {
		 	this.gangCount = value;
		 }
	 }

	 public virtual int MoCardNum
	 {
		 get
		 {
		 	return moCardNum;
		 }
		 set
		 {
		 	this.moCardNum = value;
		 }
	 }

	 public virtual int AnGangNum
	 {
		 get
		 {
		 	return anGangNum;
		 }
		 set
		 {
		 	this.anGangNum = value;
		 }
	 }

	 public virtual int MingGangNum
	 {
		 get
		 {
		 	return mingGangNum;
		 }
		 set
		 {
		 	this.mingGangNum = value;
		 }
	 }

	 public virtual int HitHorseNum
	 {
		 get
		 {
		 	return hitHorseNum;
		 }
		 set
		 {
		 	this.hitHorseNum = value;
		 }
	 }


	 public virtual bool CancelHu
	 {
		 get
		 {
		 	return cancelHu;
		 }
		 set
		 {
		 	this.cancelHu = value;
		 }
	 }

	 public virtual int CouldNotChuCards
	 {
		 get
		 {
		 	return couldNotChuCards;
		 }
		 set
		 {
		 	this.couldNotChuCards = value;
		 }
	 }

	 public virtual int ZhongMaIndex
	 {
		 get
		 {
	 	return zhongMaIndex;
		 }
		 set
		 {
	 	this.zhongMaIndex = value;
		 }
	 }

	 /// <summary>
	 /// Counts only the current zhongMa list; the running totalZhongMa list is not included.
	 /// </summary>
	 public virtual int ZhongMaNum
	 {
		 get
		 {
	 		int zhongMaNum = zhongMa.Count;
	 		return zhongMaNum;
		 }
	 }
	 public virtual byte GangMoCard2
	 {
		 get
		 {
	 	return gangMoCard2;
		 }
		 set
		 {
	 	this.gangMoCard2 = value;
		 }
	 }

	 public virtual long MaValue1
	 {
		 get
		 {
	 	return maValue1;
		 }
		 set
		 {
	 	this.maValue1 = value;
		 }
	 }

	 public virtual long MaValue2
	 {
		 get
		 {
	 	return maValue2;
		 }
		 set
		 {
	 	this.maValue2 = value;
		 }
	 }

	 /// <summary>
	 /// Compares the unsigned byte form, so value must be in the 0 to 255 range (0x80, not -128).
	 /// Returns the matching tile, or 0 when none matches.
	 /// </summary>
	 public virtual sbyte findCardInHand(int value)
	 {
		 byte rv = 0;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	byte c = (byte)cardsInHand[i];
		 	if (c == value)
		 	{
		 		rv = c;
		 		break;
		 	}
		 }
		 return (sbyte)rv;
	 }

	 /// <summary>
	 /// Compares the signed form, so a tile above 0x7F must be passed as its negative sbyte value,
	 /// unlike findCardInHand.
	 /// </summary>
	 public virtual bool hasCardInHand(int value)
	 {
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	sbyte c = cardsInHand[i];
		 	if (c == value)
		 	{
		 		return true;
		 	}
		 }
		 return false;
	 }

	 /// <summary>
	 /// Groups by face only (low four bits), across colours. For each distinct face in the hand it
	 /// adds hand copies, one per meld whose low byte has that face, and one more if huCard shares
	 /// the face; each total of five or more adds total minus 4. vv1 and vv2 remember faces already
	 /// scored so repeats are skipped. Example: three hand tiles of face 5, a PENG of face 5 and
	 /// huCard face 5 total 5, adding 1.
	 /// </summary>
	 public virtual int more_than_five(int huCard)
	 {
		 int vv1 = 0;
		 int vv2 = 0;
		 int scale = 0;
		 int value = huCard & 15;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	int c = cardsInHand[i];
		 	int value2 = c & 15;
		 	if (value2 != vv1 && value2 != vv2)
		 	{
		 		int numOfSameValue = 0;
		 		if (value == value2)
		 		{
		 			numOfSameValue++;
		 		}
		 		for (int j = 0; j < cardsInHand.Count; j++)
		 		{
		 			int c2 = cardsInHand[j];
		 			int value3 = c2 & 15;
		 			if (value3 == value2)
		 			{
		 				numOfSameValue++;
		 			}
		 		}
		 		for (int j = 0; j < cardsDown.Count; j++)
		 		{
		 			CardDown cd = cardsDown[j];
		 			int cv = cd.cardValue;
		 			int value3 = cv & 15;
		 			if (value3 == value2)
		 			{
		 				numOfSameValue++;
		 			}
		 		}
		 		if (numOfSameValue >= 5)
		 		{
		 			scale += numOfSameValue - 4;
		 			if (vv1 == 0)
		 				vv1 = value2;
		 			else
		 			{
		 				vv2 = value2;
		 			}
		 		}
		 	}
		 }
		 return scale;
	 }

	 /// <summary>
	 /// Counts huCard once if it is non-zero and has the colour, then every hand tile of that
	 /// colour. It also adds 4 for each SHUN_GANG meld whatever that meld's colour is.
	 /// </summary>
	 public virtual int getCardNumByColor(int color, int huCard)
	 {
		 int rv = 0;
		 if (huCard != 0)
		 {
		 	int color2 = huCard & 112;
		 	if (color2 == color)
		 	{
		 		rv = 1;
		 	}
		 }
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	int c = cardsInHand[i];
		 	int color2 = c & 112;
		 	if (color2 == color)
		 	{
		 		rv++;
		 	}
		 }
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	if (cd.type == CardDown.SHUN_GANG)
		 	{
		 		rv += 4;
		 	}
		 }
		 return rv;
	 }

	 /// <summary>
	 /// True when colour 0, 16 or 32 reaches 8 tiles by getCardNumByColor's count, with no extra
	 /// huCard.
	 /// </summary>
	 public virtual bool hasSameColorCardNumBigThan8()
	 {
		 int suo_num = getCardNumByColor(0, 0);
		 if (suo_num >= 8) return true;
		 int tong_num = getCardNumByColor(16, 0);
		 if (tong_num >= 8) return true;
		 int wan_num = getCardNumByColor(32, 0);
		 if (wan_num >= 8) return true;
		 return false;
	 }

	 /// <summary>
	 /// Copies only the list entries. The CardDown objects are shared with the backup, so an
	 /// in-place change such as bu_gang's is not undone by recoverCards.
	 /// </summary>
	 public virtual void backupCards()
	 {
		 bk_cardsInHand.Clear();
		 bk_cardsDown.Clear();
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	sbyte c = cardsInHand[i];
		 	bk_cardsInHand.Add(c);
		 }
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	bk_cardsDown.Add(cd);
		 }
	 }
	 /// <summary>
	 /// Replaces the live lists' contents with the backup; this is meaningful only after
	 /// backupCards has been called.
	 /// </summary>
	 public virtual void recoverCards()
	 {
		 cardsInHand.Clear();
		 cardsDown.Clear();
		 for (int i = 0; i < bk_cardsInHand.Count; i++)
		 {
		 	sbyte c = bk_cardsInHand[i];
		 	cardsInHand.Add(c);
		 }
		 for (int i = 0; i < bk_cardsDown.Count; i++)
		 {
		 	CardDown cd = bk_cardsDown[i];
		 	cardsDown.Add(cd);
		 }
	 }

	 /// <summary>
	 /// Only 0x41 to 0x48 are stored; any other value is ignored without a log entry.
	 /// </summary>
	 public virtual void addHua(byte hua)
	 {
		 if (hua >= 0x41 && hua <= 0x48)
		 	myHua.Add((sbyte)hua);
	 }

	 public virtual void clearHua()
	 {
		 myHua.Clear();
	 }

	 public virtual int getXCardNumInHand(int value)
	 {
		 int num = 0;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	sbyte c = cardsInHand[i];
		 	if (c == value)
		 	{
		 		num++;
		 	}
		 }
		 return num;
	 }

	 /// <summary>
	 /// Checks the low byte of every meld, whatever its type.
	 /// </summary>
	 public virtual bool hasHongZhongPeng()
	 {
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	int cscv = cd.cardValue & 255;
		 	if (cscv == 53)
		 		return true;
		 }
		 return false;
	 }

	 /// <summary>
	 /// Like All_19, but it checks melds only and has no colour test; with no melds it returns
	 /// true.
	 /// </summary>
	 public virtual bool is_peng_19()//玻璃
	 {
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	int cardValue = cardsDown[i].cardValue & 15;
		 	if (cd.type != CardDown.PENG)
		 	{
		 		return false;
		 	}
		 	if (cardValue != 1 && cardValue != 9)
		 	{
		 		return false;
		 	}
		 }
		 return true;
	 }

	 /// <summary>
	 /// Requires every meld to be a PENG (gangs and chis fail) with face 2, 5 or 8, and every hand
	 /// tile to have one of those faces.
	 /// </summary>
	 public virtual bool is_all_258()
	 {
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	int cardValue = cardsDown[i].cardValue & 15;
		 	if (cd.type != CardDown.PENG)
		 	{
		 		return false;
		 	}
		 	switch (cardValue)
		 	{
		 	case 2:
		 	case 5:
		 	case 8:
		 		break;
		 	default:
		 		return false;
		 	}
		 }
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	int c = cardsInHand[i];
		 	int value = c & 15;
		 	switch (value)
		 	{
		 	case 2:
		 	case 5:
		 	case 8:
		 		break;
		 	default:
		 		return false;
		 	}
		 }
		 return true;
	 }

	 /// <summary>
	 /// A matching PENG adds 3. A matching gang sets the result to 4 and stops scanning, since all
	 /// four copies are then accounted for.
	 /// </summary>
	 public virtual int getDownCardNum(byte b)
	 {
		 int v = 0;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	int cdv = cardsDown[i].cardValue;
		 	byte cscv = (byte)(cdv & 255);
		 	byte cs1 = (byte)(cdv >> 8 & 255);
		 	byte cs2 = (byte)(cdv >> 16 & 255);
		 	if (cd.type == CardDown.PENG)
		 	{
		 		if (cscv == b)
		 		{
		 			v += 3;
		 		}
		 	}
		 	else if (cd.type == CardDown.SHUN_GANG || cd.type == CardDown.ZHUAI_GANG || cd.type == CardDown.GON_GANG)
		 	{
		 		if (cscv == b)
		 		{
		 			v = 4;
		 			break;
		 		}
		 	}
		 }
		 return v;
	 }

	 /// <summary>
	 /// Counts melds as getDownCardNum does, then adds discarded copies from cardsBefore only when
	 /// fewer than 4 were found. Example: a PENG of b plus one discarded b gives 4.
	 /// </summary>
	 public virtual int getVisibleCardNum(byte b)
	 {
		 int num = 0;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd2 = cardsDown[i];
		 	int cscv = cardsDown[i].cardValue;
		 	sbyte cv1 = (sbyte)(cscv & 255);
		 	sbyte cv2 = (sbyte)(cscv >> 8 & 255);
		 	sbyte cv3 = (sbyte)(cscv >> 16 & 255);
		 	if (cd2.type == CardDown.PENG)
		 	{
		 		if (cv1 == b)
		 		{
		 			num += 3;
		 		}
		 	}
		 	else if (cd2.type == CardDown.SHUN_GANG || cd2.type == CardDown.ZHUAI_GANG || cd2.type == CardDown.GON_GANG)
		 	{
		 		if (cv1 == b)
		 		{
		 			num = 4;
		 			break;
		 		}
		 	}
		 }
		 if (num < 4)
		 {
		 	for (int i = 0; i < cardsBefore.Count; i++)
		 	{
		 		sbyte c = cardsBefore[i];
		 		if (c == b)
		 		{
		 			num++;
		 		}
		 	}
		 }
		 return num;
	 }

	 /// <summary>
	 /// Only the low byte of cd is compared, so a packed meld value can be passed directly.
	 /// </summary>
	 public virtual bool hasPeng(int cd)
	 {
		 int cv = cd & 255;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd2 = cardsDown[i];
		 	int cv2 = cardsDown[i].cardValue & 255;
		 	if (cd2.type == CardDown.PENG)
		 	{
		 		if (cv2 == cv)
		 		{
		 			return true;
		 		}
		 	}
		 }
		 return false;
	 }

	 /// <summary>
	 /// Keeps the hand in ascending order of tile code (0 to 255), and 0 is refused and logged.
	 /// </summary>
	 public virtual void addCardInHand(byte b)
	 {
		 // Tile 0 is rejected before the search. The byte cast in the comparison sorts tiles above
		 // 0x7F last.
		 if (b == 0)
		 {
		 	logger.error("addCardInHand=0");
		 	return;
		 }
		 // Inserting before the first larger tile puts the new tile after its equals, which keeps
		 // duplicates adjacent. has2KeZi, get4CardsInHandNum and getCard4Scale rely on that
		 // adjacency.
		 bool added = false;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	sbyte c = cardsInHand[i];
		 	if (b < (byte)c)
		 	{
		 		cardsInHand.Insert(i, (sbyte)b);
		 		added = true;
		 		break;
		 	}
		 }
		 if (!added)
		 {
		 	cardsInHand.Add((sbyte)b);
		 }
	 }
	 /// <summary>
	 /// Masks the argument to a byte, so a packed meld value or a negative sbyte both work. Only
	 /// one copy is removed, and the removed tile is returned, or 0 when absent.
	 /// </summary>
	 public virtual sbyte removeCardInHand(int in_card)
	 {
		 byte card = (byte)(in_card & 255);
		 if (card == 0)
		 	return 0;
		 sbyte rv = 0;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	byte c = (byte)cardsInHand[i];
		 	if (c == card)
		 	{
		 		rv = (sbyte)c;
		 		cardsInHand.Remove(rv);
		 		break;
		 	}
		 }
		 return rv;
	 }
	 /// <summary>
	 /// The hand's tiles of suit cc (0, 16 or 32), in hand order.
	 /// </summary>
	 public virtual List<byte> getCardsByColor(int cc)
	 {
		 List<byte> cards = new List<byte>();
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	byte c = (byte)cardsInHand[i];
		 	if ((c & 112) == cc)
		 		cards.Add(c);
		 }
		 return cards;
	 }

	 public virtual void addCardBefore(ref sbyte b)
	 {
		 cardsBefore.Add(b);
	 }

	 /// <summary>
	 /// Upgrades the first PENG of that tile in place: it writes the tile into all four bytes,
	 /// changes the type to GON_GANG and returns the same object. Returns null when no PENG
	 /// matches, and nothing is added to cardsDown.
	 /// </summary>
	 public virtual CardDown bu_gang(byte gangcard)
	 {
		 int v = gangcard & 255;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	int cscv = cd.cardValue;
		 	int cscv0 = cscv & 255;
		 	if (cd.type == CardDown.PENG)
		 	{ //peng
		 		if (cscv0 == v)
		 		{
		 			cd.cardValue = (v << 24 | (v << 16 | (v << 8 | v)));
		 			cd.type = CardDown.GON_GANG;
		 			return cd;
		 		}
		 	}
		 }
		 return null;
	 }
	 /// <summary>
	 /// Sets the tiles that may not be discarded right after a chi. The low byte is the claimed
	 /// tile. When the claim sits at the end of the run, the tile three steps away goes into bits 8
	 /// to 15. Example: claiming 0x15 with 0x13 and 0x14 gives 0x1215. When the two hand tiles
	 /// differ by 2, the claim filled the middle, so only the claimed tile is blocked. The bounds
	 /// are on the face value (the low four bits), so they hold in every suit.
	 /// </summary>
	 private void chi_ext_proc(int chi, int myCD1, int myCD2)
	 {
		 int dif = myCD1 - myCD2;
		 int face = chi & 0x0F;
		 if (dif == 2 || dif == -2)
		 {
		 	couldNotChuCards = chi;
		 }
		 else
		 {
		 	couldNotChuCards = chi;
		 	if (face > 3 && chi > myCD1 && chi > myCD2)
		 		couldNotChuCards |= (couldNotChuCards - 3) << 8;
		 	else if (face < 7 && chi < myCD1 && chi < myCD2)
		 		couldNotChuCards |= (couldNotChuCards + 3) << 8;
		 }
	 }
	 /// <summary>
	 /// couldNotChuCards is cleared before any branch, so only a CHI leaves a discard block behind.
	 /// </summary>
	 public virtual CardDown addCardDown(int c1, int c2, int c3, int type)
	 {
		 int value = 0;
		 couldNotChuCards = 0;
		 // For a CHI the three tiles are packed from high to low into bits 16 to 0, so the low
		 // byte holds the smallest tile, and c1 goes into the top byte. Example: c1=0x15, c2=0x13,
		 // c3=0x14 matches c1>=c3>=c2, giving 0x151413 and then 0x15151413.
		 if (CardDown.CHI == type)
		 {
		 	chi_ext_proc(c1, c2, c3);
		 	if (c3 >= c2 && c2 >= c1)
		 	{
		 		value = c3 << 16 | c2 << 8 | c1;
		 	}
		 	if (c3 >= c1 && c1 >= c2)
		 	{
		 		value = c3 << 16 | c1 << 8 | c2;
		 	}
		 	else if (c1 >= c2 && c2 >= c3)
		 	{
		 		value = c1 << 16 | c2 << 8 | c3;
		 	}
		 	else if (c1 >= c3 && c3 >= c2)
		 	{
		 		value = c1 << 16 | c3 << 8 | c2;
		 	}
		 	else if (c2 >= c3 && c3 >= c1)
		 	{
		 		value = c2 << 16 | c3 << 8 | c1;
		 	}
		 	else if (c2 >= c1 && c1 >= c3)
		 	{
		 		value = c2 << 16 | c1 << 8 | c3;
		 	}
		 	value |= c1 << 24;
		 }
		 else if (CardDown.PENG == type)
		 {
		 	// PENG keeps c1 in the low byte and leaves the top byte 0, which is why DescCardsDown
		 	// prints a trailing 0 for it.
		 	value = c3 << 16 | c2 << 8 | c1;
		 }
		 else if (CardDown.SHUN_GANG == type)
		 {
		 	value = c1 << 24 | c1 << 16 | c1 << 8 | c1;
		 }
		 else if (CardDown.ZHUAI_GANG == type)
		 {
		 	value = c1 << 24 | c1 << 16 | c1 << 8 | c1;
		 }
		 else if (CardDown.GON_GANG == type)
		 {
		 	value = c1 << 24 | c1 << 16 | c1 << 8 | c1;
		 }
		 CardDown cd = new CardDown();
		 cd.type = type;
		 cd.cardValue = value;
		 cardsDown.Add(cd);
		 return cd;
	 }
	 /// <summary>
	 /// Per-round reset of cards, ma values and win result. It leaves myHua, couldNotChuCards, the
	 /// backup lists, gameScore, tableID, tablePos and autoOperation unchanged.
	 /// </summary>
	 public virtual void clear_cards()
	 {
		 cardsDown.Clear();
		 cardsInHand.Clear();
		 cardsBefore.Clear();
		 cardGrab = 0; //当前抓牌
		 waitingTianTing = false;
		 tianTing = false; //天听			
		 cancelHu = false;
		 huDesc = "";
		 zhongMa.Clear();
		 totalZhongMa.Clear();
		 zhongMaIndex = 0;
		 moCardNum = 0;
		 maValue1 = 0;
		 maValue2 = 0;
		 hu2NFan = 0;
		 genNum = 0;
		 tingCard = false;

		 chuPaiNum = 0;
		 robotNextChu = 0;

		 winLoseGoldNum = 0;
		 gangMoneyNum = 0;
		 fanType = 0;
		 huPaoPL = null;
		 huCard = 0;
		 huFanResult = 0;
		 hasHu = false;
	 }

	 /// <summary>
	 /// 下一局继续游戏时清楚状态
	 /// </summary>
	 public virtual void clear_game_state()
	 {
		 dayucheckBaoCard = 0; //0,1,2,3//checkbaocard
		 gameScore = 0;
		 tableID = "";
		 waitingTianTing = false;
		 tianTing = false;
		 playingSingleTable = false;
		 tingCard = false;
		 fanNum = 0;
		 chuPaiNum = 0;
		 sawBaoCard = false;
		 fanType = 0;
		 winLoseGoldNum = 0;
		 gangMoneyNum = 0;
		 gameState = 0;
		 attackInfos.Clear();
		 huPaoPL = null;
		 huCard = 0;
		 huFanResult = 0;
		 hasHu = false;
		 tablePos = 0;
		 taskScore = 0;
		 cardsDown.Clear();
		 cardsInHand.Clear();
		 cardsBefore.Clear();
		 cardGrab = 0;
		 winLoseTotal = 0;

		 autoOperation = 0;
	 }

	 /// <summary>
	 /// Stores only the low byte of newCard and marks the win; pao_pl is stored as given.
	 /// </summary>
	 public virtual void playerHu(int newCard, Player pao_pl, int fanResult)
	 {
		 huPaoPL = pao_pl;
		 huCard = newCard & 255;
		 huFanResult = fanResult;
		 hasHu = true;
	 }

	 /// <summary>
	 /// Any meld with a chuPlayer moves 3*dizhu from that player's GangMoneyNum to this player's,
	 /// whatever the meld type, then clears chuPlayer so a second call cannot charge again. Melds
	 /// with no chuPlayer add 3 (ZHUAI/GON) or 6 (SHUN) to the returned score, which dizhu does not
	 /// scale. Example: dizhu 2, one claimed meld and one SHUN_GANG gives +4 money and a return of
	 /// 6.
	 /// </summary>
	 public virtual int getGangScore_hunan_hong_zhong(int dizhu)
	 {
		 int shun_gang_score = 0;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	if (cd.chuPlayer != null)
		 	{
		 		this.GangMoneyNum = this.GangMoneyNum + (3 * dizhu);
		 		cd.chuPlayer.GangMoneyNum = cd.chuPlayer.GangMoneyNum - (3 * dizhu);
		 		cd.chuPlayer = null;
		 	}
		 	else if (cd.type == CardDown.ZHUAI_GANG || cd.type == CardDown.GON_GANG)
		 	{
		 		shun_gang_score += 3;
		 	}
		 	else if (cd.type == CardDown.SHUN_GANG)
		 	{
		 		shun_gang_score += 6;
		 	}
		 }
		 return shun_gang_score;
	 }
	 /// <summary>
	 /// Only ZHUAI_GANG and GON_GANG melds transfer money, dizhu per meld, and they clear chuPlayer
	 /// afterwards. A missing payer is logged, not charged. Each SHUN_GANG adds 3 to the returned
	 /// score.
	 /// </summary>
	 public virtual int getGangScore(int dizhu)
	 {
		 int shun_gang_score = 0;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	if (cd.type == CardDown.ZHUAI_GANG || cd.type == CardDown.GON_GANG)
		 	{
		 		if (cd.chuPlayer != null)
		 		{
		 			this.GangMoneyNum = this.GangMoneyNum + dizhu;
		 			cd.chuPlayer.GangMoneyNum = cd.chuPlayer.GangMoneyNum - dizhu;
		 			cd.chuPlayer = null;
		 		}
		 		else
		 		{
		 			logger.error("getGangScore ,chu pl==null,gang pl" + PlayerIndex);
		 		}
		 	}
		 	else if (cd.type == CardDown.SHUN_GANG)
		 	{
		 		shun_gang_score += 3;
		 	}
		 }
		 return shun_gang_score;
	 }

	 /// <summary>
	 /// 点击继续后玩家状态清零
	 /// </summary>
	public virtual void playerContinue()
	{
		gameScore = 0; //当前游戏分数
		dayucheckBaoCard = 0; //0,1,2,3//checkbaocard
		playingSingleTable = false;
		gameState = 1;
		attackInfos.Clear();

		chuPaiNum = 0;
		taskScore = 0;
		cardsDown.Clear();
		cardsInHand.Clear();
		cardsBefore.Clear();
		cardGrab = 0;
		huPaoPL = null;
		huCard = 0;
		huFanResult = 0;
		hasHu = false;
		fanNum = 0;
		sawBaoCard = false;
		fanType = 0;
		winLoseGoldNum = 0;
		gangMoneyNum = 0;

		autoOperation = 0; //0
	}

	 /// <summary>
	 /// The three card lists are assigned by reference, so afterwards both Player objects share and
	 /// change the same lists. Identity, items, ma values and hua are not copied.
	 /// </summary>
	 public virtual void copy_game_state(Player pl)
	 {
		 gameScore = pl.GameScore; //当前游戏分数
		 roomID = pl.RoomID;
		 tableID = pl.TableID;
		 vipTableID = pl.VipTableID;
		 tablePos = pl.TablePos;
		 playingSingleTable = pl.PlayingSingleTable;
		 chuPaiNum = pl.ChuPaiNum;
		 fanNum = pl.FanNum;
		 fanType = pl.FanType;
		 sawBaoCard = pl.SawBaoCard;
		 winLoseGoldNum = pl.WinLoseGoldNum;
		 gangMoneyNum = pl.GangMoneyNum;
		 winLoseTotal = pl.WinLoseTotal;
		 gameState = pl.GameState;
		 taskScore = pl.TaskScore;
		 cardsDown = pl.getCardsDown();
		 cardsInHand = pl.getCardsInHand();
		 cardsBefore = pl.getCardsBefore();
		 cardGrab = pl.CardGrab;
		 autoOperation = pl.AutoOperation;
		 vipTableGold = pl.VipTableGold;
		 opStartTime = pl.OpStartTime;
         vrr = pl.Vrr;

		 zhuangCount = pl.ZhuangCount;
		 winCount = pl.WinCount;
		 dianpaoCount = pl.DianpaoCount;
		 gangCount = pl.GangCount;
		 overTimeState = pl.OverTimeState;
		 anGangNum = pl.AnGangNum;
		 mingGangNum = pl.MingGangNum;
		 hitHorseNum = pl.HitHorseNum;
	 }

	 /// <summary>
	 /// Adds to the running value; it does not keep a maximum.
	 /// </summary>
	 public virtual void addTodayBestScore(int score)
	 {
		 todayBestScore += score;
	 }

	 public virtual List<PlayerItem> getItems()
	 {
		 return items;
	 }

	 /// <summary>
	 /// Returns the first item with that base ID, or null when there is none.
	 /// </summary>
	 public virtual PlayerItem getPlayerItemByBaseID(int base_item_id)
	 {
		 PlayerItem rv = null;
		 for (int i = 0; i < items.Count; i++)
		 {
		 	PlayerItem item = items[i];
		 	if (item.ItemBaseID == base_item_id)
		 	{
		 		rv = item;
		 		break;
		 	}
		 }
		 return rv;
	 }

	 /// <summary>
	 /// Returns 0 both when the item is absent and when its count is 0.
	 /// </summary>
	 public virtual int getPlayerItemNumByBaseID(int base_item_id)
	 {
		 int rv = 0;
		 for (int i = 0; i < items.Count; i++)
		 {
		 	PlayerItem item = items[i];
		 	if (item.ItemBaseID == base_item_id)
		 	{
		 		rv = item.ItemNum;
		 		break;
		 	}
		 }
		 return rv;
	 }

	 /// <summary>
	 /// Refuses when the same item was used less than 5000 time units before, in whatever units the
	 /// caller passes. Example: with an entry at 1000, time 5500 (gap 4500) is refused and 6000 is
	 /// accepted and recorded.
	 /// </summary>
	 public virtual bool attack(string enemyPlayerName, int base_item_id, long time)
	 {
		 bool rv = true;
		 for (int i = 0; i < attackInfos.Count; i++)
		 {
		 	AttackInfo attack_info = attackInfos[i];
		 	if (attack_info.item_base_id == base_item_id && (time - attack_info.time) < 5000)
		 	{
		 		rv = false;
		 		break;
		 	}
		 }
		 if (rv)
		 {
		 	AttackInfo attack_info = new AttackInfo();
		 	attack_info.item_base_id = base_item_id;
		 	attack_info.time = time;
		 	attack_info.playerName = enemyPlayerName;
		 	attackInfos.Add(attack_info);
		 }
		 return rv;
	 }

	 public virtual void setItems(List<PlayerItem> items)
	 {
		 this.items = items;
	 }

	 public virtual List<AttackInfo> getAttackInfos()
	 {
		 return attackInfos;
	 }

	public void setAttackInfos(List<AttackInfo> attackInfos)
	{
		this.attackInfos = attackInfos;
	}

	 /// <summary>
	 /// An out-of-range index yields 0 instead of throwing.
	 /// </summary>
	 public virtual sbyte getCard(int idx)
	 {
		 if (idx < 0 || idx >= cardsInHand.Count)
		 {
		 	return 0;
		 }
		 sbyte c = cardsInHand[idx];
		 return c;
	 }

	 /// <summary>
	 /// Matches payers by PlayerID. The gang score methods clear chuPlayer, so the count drops
	 /// after scoring.
	 /// </summary>
	 public virtual int getRelationNum(Player other)
	 {
		 if (other == null)
		 	return 0;
		 int rv = 0;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	if (cd.chuPlayer != null && cd.chuPlayer.PlayerID.Equals(other.PlayerID))
		 	{
		 		rv++;
		 	}
		 }
		 return rv;
	 }

	 /// <summary>
	 /// Starts at 1 and doubles once per gang meld, and once more when huCard matches a PENG. It
	 /// then visits each run of equal hand tiles once (the adjacency check relies on sorted order)
	 /// and doubles when the run reaches 4 counting huCard, or when it is a single non-huCard tile
	 /// that also has a PENG. Example: one SHUN_GANG and three hand copies of huCard give 1*2*2 =
	 /// 4.
	 /// </summary>
	 public virtual int getCard4Scale(int huCard)
	 {
		 int scale = 1;
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	if (cd.type == CardDown.SHUN_GANG || cd.type == CardDown.ZHUAI_GANG || cd.type == CardDown.GON_GANG)
		 	{
		 		scale *= 2;
		 	}
		 }
		 if (hasPeng(huCard))
		 {
		 	scale *= 2;
		 }
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	int c = cardsInHand[i];
		 	int numOfc = getXCardNumInHand(c);
		 	if (huCard == c)
		 	{
		 		numOfc++;
		 	}
		 	if (i <= 0 || c != cardsInHand[i - 1])
		 	{
		 		if (numOfc >= 4) //有4张算摆大小
		 			scale *= 2;
		 		else if (numOfc == 1)
		 		{
		 			if (c != huCard)
		 			{
		 				if (hasPeng(c))
		 					scale *= 2;
		 			}
		 		}
		 	}
		 }
		 return scale;
	 }

	 /// <summary>
	 /// True when the player holds any meld at all.
	 /// </summary>
	 public virtual bool hasChiPengGang()
	 {
		 if (cardsDown.Count > 0)
		 {
		 	return true;
		 }
		 return false;
	 }

	 public virtual bool hasChi()
	 {
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	if (cd.type == CardDown.CHI)
		 	{
		 		return true;
		 	}
		 }
		 return false;
	 }

	 public virtual List<CardDown> getCardsDown()
	 {
		 return cardsDown;
	 }

	 public virtual void setCardsDown(List<CardDown> cardsDown)
	 {
		 this.cardsDown = cardsDown;
	 }

	 public virtual List<sbyte> getCardsInHand()
	 {
		 return cardsInHand;
	 }

	 /// <summary>
	 /// Counts faces 1 and 9 in every colour.
	 /// </summary>
	 public virtual int get19Num()
	 {
		 int i = 0;
		 for (int j = 0; j < cardsInHand.Count; j++)
		 {
		 	int tid = cardsInHand[j] & 15;
		 	if (1 == tid || 9 == tid)
		 	{
		 		++i;
		 	}
		 }
		 return i;
	 }

	public virtual void setCardsInHand(List<sbyte> cardsInHand)
	{
		this.cardsInHand = cardsInHand;
	}

	 /// <summary>
	 /// True as soon as any value appears three or more times in hand.
	 /// </summary>
	 public virtual bool has3CardsInHand()
	 {
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	sbyte c = cardsInHand[i];
		 	int cNum = 0;
		 	for (int j = 0; j < cardsInHand.Count; j++)
		 	{
		 		sbyte c1 = cardsInHand[j];
		 		if (c1 == c)
		 			cNum++;
		 	}
		 	if (cNum >= 3)
		 		return true;
		 }
		 return false;
	 }

	 /// <summary>
	 /// True when no hand tile has face 2, 5 or 8; an empty hand gives true.
	 /// </summary>
	 private bool hasNo258()
	 {
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	int c = cardsInHand[i];
		 	int itemType = c & 15;
		 	switch (itemType)
		 	{
		 	case 2: //2
		 	case 5: //5
		 	case 8: //8
		 		return false;
		 	}
		 }
		 return true;
	 }

	 /// <summary>
	 /// Counts distinct values with at least three copies and stops at two; it relies on equal
	 /// tiles being adjacent.
	 /// </summary>
	 private bool has2KeZi()
	 {
		 int numKezi = 0;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	int c = cardsInHand[i];
		 	if (i == 0 || c != cardsInHand[i - 1])
		 	{
		 		int myNum = getXCardNumInHand(c);
		 		if (myNum >= 3)
		 		{
		 			numKezi++;
		 			if (2 <= numKezi)
		 				return true;
		 		}
		 	}
		 }
		 return false;
	 }

	 /// <summary>
	 /// Looks only at colours 0, 16 and 32, and returns false as soon as all three appear. Tiles of
	 /// other colours are ignored.
	 /// </summary>
	 public virtual bool has2Color()
	 {
		 int colors = 0;
		 bool hasWan = false;
		 bool hasTong = false;
		 bool hasSuo = false;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	int c = cardsInHand[i] & 255;
		 	int co = c & 112;
		 	if (co == 0 && !hasSuo)
		 	{
		 		hasSuo = true;
		 		colors++;
		 	}
		 	else if (co == 16 && !hasTong)
		 	{
		 		hasTong = true;
		 		colors++;
		 	}
		 	else if (co == 32 && !hasWan)
		 	{
		 		hasWan = true;
		 		colors++;
		 	}
		 	if (3 <= colors)
		 	{
		 		return false;
		 	}
		 }
		 if (colors == 2)
		 {
		 	return true;
		 }
		 return false;
	 }

	 /// <summary>
	 /// For each hand tile it counts moCard once, then hand copies; exactly 4 returns that tile.
	 /// Otherwise it adds 3 for a matching PENG and tests 4 again. Example: one hand copy plus its
	 /// PENG gives 4. Only tiles present in hand are tested, and 0 means none.
	 /// </summary>
	 public virtual sbyte has4Cards(sbyte moCard)
	 {
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	sbyte c = cardsInHand[i];
		 	int myNum = 0;
		 	if (moCard == c)
		 	{
		 		myNum = 1;
		 	}
		 	for (int j = 0; j < cardsInHand.Count; j++)
		 	{
		 		sbyte c2 = cardsInHand[j];
		 		if (c2 == c)
		 		{
		 			myNum++;
		 		}
		 	}
		 	if (myNum == 4)
		 	{
		 		return c;
		 	}
		 	for (int j = 0; j < cardsDown.Count; j++)
		 	{
		 		CardDown cd = cardsDown[j];
		 		int cscv = cd.cardValue;
		 		byte cs0 = (byte)(cscv & 255);
		 		if (cd.type == CardDown.PENG)
		 		{
		 			if (cs0 == c)
		 			{
		 				myNum += 3;
		 			}
		 		}
		 	}
		 	if (myNum == 4)
		 	{
		 		return c;
		 	}
		 }
		 return 0;
	 }

	 /// <summary>
	 /// Counts distinct values reaching exactly four with moCard counted once. lastChecked only
	 /// skips the previous tile, so the sorted hand order is needed to avoid counting a value
	 /// twice.
	 /// </summary>
	 public virtual int get4CardsInHandNum(sbyte moCard)
	 {
		 int rv = 0;
		 sbyte lastChecked = 0;
		 for (int i = 0; i < cardsInHand.Count; i++)
		 {
		 	sbyte c = cardsInHand[i];
		 	if (c == lastChecked)
		 		continue;
		 	int myNum = 0;
		 	if (moCard == c)
		 	{
		 		myNum = 1;
		 	}
		 	for (int j = 0; j < cardsInHand.Count; j++)
		 	{
		 		sbyte c2 = cardsInHand[j];
		 		if (c2 == c)
		 		{
		 			myNum++;
		 		}
		 	}
		 	if (myNum == 4)
		 	{
		 		rv++;
		 	}
		 	lastChecked = c;
		 }
		 return rv;
	 }
	 /// <summary>
	 /// Matches the low byte of any gang meld of the three gang types.
	 /// </summary>
	 public virtual bool hasGang(sbyte card)
	 {
		 for (int i = 0; i < cardsDown.Count; i++)
		 {
		 	CardDown cd = cardsDown[i];
		 	int cscv = cd.cardValue;
		 	sbyte cs0 = (sbyte)(cscv & 255);
		 	if (cd.type == CardDown.ZHUAI_GANG || cd.type == CardDown.SHUN_GANG || cd.type == CardDown.GON_GANG)
		 	{
		 		if (cs0 == card)
		 		{
		 			return true;
		 		}
		 	}
		 }
		 return false;
	 }

	 /// <summary>
	 /// Makes up to eight passes, each removing the first hand tile of colour 64 and moving it to
	 /// myHua. The first four go into chi_card_value, bytes 0 to 3, and later ones into
	 /// peng_card_value. Example: hua 0x41 and 0x45 give chi_card_value 0x4541 and a return of 2.
	 /// </summary>
	 public virtual int removeHua(PlayerOperationNotifyMsg buHuaMsg)
	 {
		 int numHua = 0;
		 buHuaMsg.chi_card_value = 0;
		 buHuaMsg.peng_card_value = 0;
		 for (int j = 0; j < 8; j++)
		 {
		 	bool added = false;
		 	for (int i = 0; i < cardsInHand.Count; i++)
		 	{
		 		sbyte c = cardsInHand[i];
		 		int typeColor = c & 112;
		 		if (typeColor == 64)
		 		{
		 			if (numHua <= 3)
		 			{
		 				buHuaMsg.chi_card_value |= (c << (8 * numHua));
		 			}
		 			else
		 			{
		 				buHuaMsg.peng_card_value |= (c << (8 * (numHua - 4)));
		 			}
		 			numHua++;
		 			added = true;
		 			cardsInHand.Remove(cardsInHand[i]);
		 			myHua.Add(c);
		 			break;
		 		}
		 	}
		 	if (!added)
		 	{
		 		break;
		 	}
		 }
		 return numHua;
	 }

	 /// <summary>
	 /// True only for exactly three copies across the hand and PENG melds: a PENG alone gives 3
	 /// (true), and a PENG plus one copy in hand gives 4 (false).
	 /// </summary>
	 public virtual bool has3Card(sbyte card)
	 {
		 int cNum = 0;
		 for (int j = 0; j < cardsInHand.Count; j++)
		 {
		 	sbyte c1 = cardsInHand[j];
		 	if (c1 == card)
		 		cNum++;
		 }
		 for (int j = 0; j < cardsDown.Count; j++)
		 {
		 	CardDown cd = cardsDown[j];
		 	int cscv = cd.cardValue;
		 	byte cs0 = (byte)(cscv & 255);
		 	if (cd.type == CardDown.PENG)
		 	{
		 		if (cs0 == card)
		 		{
		 			cNum += 3;
		 		}
		 	}
		 }
		 if (cNum == 3)
		 {
		 	return true;
		 }
		 return false;
	 }

	 public virtual List<sbyte> getCardsBefore()
	 {
		 return cardsBefore;
	 }

	 public virtual void setCardsBefore(List<sbyte> cardsBefore)
	 {
		 this.cardsBefore = cardsBefore;
	 }

	 /// <summary>
	 /// The dealer seat scores double.
	 /// </summary>
	 public virtual int getDealerFanNum(int dealerPos)
	 {
		 if (dealerPos == tablePos)
		 {
		 	return 2;
		 }
		 else
		 {
		 	return 1;
		 }
	 }

	 public virtual void resetRobotNextChu()
	 {
		 robotNextChu = 0;
	 }
	 /// <summary>
	 /// Decrements without a lower bound, so repeated calls can go negative.
	 /// </summary>
	 public virtual void dcRobotgamenum()
	 {
		 robotgamenum--;
	 }
	 /// <summary>
	 /// Clears the per-VIP-table counters that copy_game_state carries over; VipTableID goes
	 /// through its property setter.
	 /// </summary>
	 public virtual void clearVipTableInfo()
	 {
		 zhuangCount = 0;
		 winCount = 0;
		 dianpaoCount = 0;
		 gangCount = 0;
		 anGangNum = 0;
		 mingGangNum = 0;
		 hitHorseNum = 0;
		 this.VipTableID = "";
	 }
	 /// <summary>
	 /// Room types 1 to 5 map to their records; any other value returns 99999999.
	 /// </summary>
	 public virtual int getTodayRecordByRoomType(int roomType)
	 {
		 int recordRoomType = 99999999;
		 switch (roomType)
		 {
		 case 1:
		 	recordRoomType = TodayRecord1;
		 	break;
		 case 2:
		 	recordRoomType = TodayRecord2;
		 	break;
		 case 3:
		 	recordRoomType = TodayRecord3;
		 	break;
		 case 4:
		 	recordRoomType = TodayRecord4;
		 	break;
		 case 5:
		 	recordRoomType = TodayRecord5;
		 	break;
		 }
		 return recordRoomType;
	 }

	 public virtual List<sbyte> getZhongMa()
	 {
		 return zhongMa;
	 }

	 public virtual void setZhongMa(List<sbyte> zhongMa)
	 {
		 this.zhongMa = zhongMa;
	 }

	 /// <summary>
	 /// A 0 is ignored. The low byte goes into both the current and the running list; clearOldHorse
	 /// empties only the current one, so totalZhongMa grows until clear_cards.
	 /// </summary>
	 public virtual void addZhongMa(int ma)
	 {
		 if (ma == 0)
		 {
		 	return;
		 }
		 sbyte ma1 = (sbyte)(ma & 255);
		 zhongMa.Add((sbyte)ma1);
		 totalZhongMa.Add((sbyte)ma1);
	 }
	 public virtual List<sbyte> getTotalZhongMa()
	 {
		 return totalZhongMa;
	 }

	 public virtual void setTotalZhongMa(List<sbyte> totalZhongMa)
	 {
		 this.totalZhongMa = totalZhongMa;
	 }
	 public virtual void clearOldHorse()
	 {
		 zhongMa.Clear();
	 }

	/// <summary>
	/// The robot's level, the one RobotLevel reads (0 TuoGuan, 1 GeneralMachine).
	/// </summary>
	public int Robotlevel
	{
		get => robotlevel;
		set => robotlevel = value;
	}

		/// <summary>
		/// Short identity line for logs: room, robot level, client IP and name.
		/// </summary>
		public override String ToString()
	    {
		    StringBuilder sb = new StringBuilder();
		    sb.AppendFormat("roomID={0},Robotlevel={1},ClientIP={2},playerName={3}", roomID, Robotlevel, ClientIP, playerName);
		    return sb.ToString();
	    }
	}
}
