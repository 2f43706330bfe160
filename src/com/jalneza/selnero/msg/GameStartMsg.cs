/*
 * Snapshot sent when a game starts: the receiver's seat and cards, every seat's hand and melded
 * cards, the current discard, dealer, round, ting mask, gold and win counts. Before sending,
 * setup_gold fills the four gold fields from the table's players. serialize then moves every field
 * in a fixed order through the base ObjectSerializer. Per-seat data is kept in four parallel
 * fields of each kind, numbered 0 to 3 by table position.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.domain;
namespace com.jalneza.selnero.msg
{

	public class GameStartMsg:com.jalneza.base_Renamed.networkbase.NetMsgBase
	{
		public int myTablePos = 0;
		/// <summary>
		/// Card values are stored as signed bytes, one per card.
		/// </summary>
		public List<sbyte> myCards = new List<sbyte>();

		public List<sbyte> player0Cards = new List<sbyte>();
		public List<sbyte> player1Cards = new List<sbyte>();
		public List<sbyte> player2Cards = new List<sbyte>();
		public List<sbyte> player3Cards = new List<sbyte>();

		public List<CardDown> player0CardsDown = new List<CardDown>();
		public List<CardDown> player1CardsDown = new List<CardDown>();
		public List<CardDown> player2CardsDown = new List<CardDown>();
		public List<CardDown> player3CardsDown = new List<CardDown>();

		public int chuCardPlayerIndex = 0; // 出牌玩家tablePos
		public int chuCard = 0; // 出牌玩家所出牌
		public int dealerPos = 0;
		public int quanNum = 0; // 圈数

		public int baoCard = 0;

		public int tingPlayers = 0;//听牌玩家掩码

		public int player0Gold = 0;
		public int player1Gold = 0;
		public int player2Gold = 0;
		public int player3Gold = 0;

		public int player0WinLoseEqual = 0;
		public int player1WinLoseEqual = 0;
		public int player2WinLoseEqual = 0;
		public int player3WinLoseEqual = 0;

		public int player0Win = 0;
		public int player1Win = 0;
		public int player2Win = 0;
		public int player3Win = 0;
		public int serviceGold = 0;
		public int OffLinePlayers = 0; // 掉线ID
		public int playerOperationTime = 20; // 玩家操作倒计时时间
		public int isDealerAgain = 0;
		public int newPlayWay = 0;

		/// <summary>
		/// Each seat's gold: the VIP table gold on a VIP table, else the player's gold.
		/// </summary>
		public virtual void setup_gold(List<Player> plist, bool isVipTable)
		{
			foreach (Player pl in plist)
			{
				int gold = isVipTable ? pl.VipTableGold : pl.Gold;
				// Only table positions 0 to 3 are mapped. A player at any other position leaves
				// all four gold fields untouched. Example: a player at position 2 on a VIP table
				// sets player2Gold to that player's VipTableGold.
				switch (pl.TablePos)
				{
					case 0: player0Gold = gold; break;
					case 1: player1Gold = gold; break;
					case 2: player2Gold = gold; break;
					case 3: player3Gold = gold; break;
				}
			}
		}

		public GameStartMsg()
		{
			msgCMD = 12779616;
		}

		public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
		{
			base.serialize(ar);

			myTablePos = ar.sInt(myTablePos);
			// The result of sByteArray is cast back to List<sbyte>, so the serializer must return
			// that list type or the cast throws.
			myCards = (List<sbyte>) ar.sByteArray(myCards);

			player0Cards = (List<sbyte>) ar.sByteArray(player0Cards);
			player1Cards = (List<sbyte>) ar.sByteArray(player1Cards);
			player2Cards = (List<sbyte>) ar.sByteArray(player2Cards);
			player3Cards = (List<sbyte>) ar.sByteArray(player3Cards);

			player0CardsDown = (List<CardDown>) ar.sObjArray(player0CardsDown);
			player1CardsDown = (List<CardDown>) ar.sObjArray(player1CardsDown);
			player2CardsDown = (List<CardDown>) ar.sObjArray(player2CardsDown);
			player3CardsDown = (List<CardDown>) ar.sObjArray(player3CardsDown);

			chuCardPlayerIndex = ar.sInt(chuCardPlayerIndex);
			chuCard = ar.sInt(chuCard);
			dealerPos = ar.sInt(dealerPos);
			quanNum = ar.sInt(quanNum);

			baoCard = ar.sInt(baoCard);

			tingPlayers = ar.sInt(tingPlayers);

			player0Gold = ar.sInt(player0Gold);
			player1Gold = ar.sInt(player1Gold);
			player2Gold = ar.sInt(player2Gold);
			player3Gold = ar.sInt(player3Gold);

			// On the wire, serviceGold sits between the gold fields and the operation-time field,
			// not where it is declared.
			serviceGold = ar.sInt(serviceGold);

			OffLinePlayers = ar.sInt(OffLinePlayers);

			playerOperationTime = ar.sInt(playerOperationTime);
			isDealerAgain = ar.sInt(isDealerAgain);
			newPlayWay = ar.sInt(newPlayWay);

			// The win counts are handled before the win/lose/equal fields, the reverse of
			// declaration order. Both ends must keep this order or the two groups of values would
			// swap.
			player0Win = ar.sInt(player0Win);
			player1Win = ar.sInt(player1Win);
			player2Win = ar.sInt(player2Win);
			player3Win = ar.sInt(player3Win);

			player0WinLoseEqual = ar.sInt(player0WinLoseEqual);
			player1WinLoseEqual = ar.sInt(player1WinLoseEqual);
			player2WinLoseEqual = ar.sInt(player2WinLoseEqual);
			player3WinLoseEqual = ar.sInt(player3WinLoseEqual);
		}
	}
}
