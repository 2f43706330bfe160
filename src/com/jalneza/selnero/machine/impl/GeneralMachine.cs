using System.Collections.Generic;
using com.jalneza.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.msg;
using com.jalneza.base_Renamed.constant;
using com.jalneza.base_Renamed.domain;


namespace com.jalneza.selnero.machine.impl
{
    /// <summary>
    /// Card logic for level-1 robots: each prompt is answered through the game logic. The discard
    /// is a tile that helps least: a lone tile (no pair, no neighbour) before a tile with only a
    /// gap neighbour, before one in a pair or a run.
    /// </summary>
    public class GeneralMachine : IMachineCard
    {

        public GeneralMachine()
        {
            InitBlock();
        }
        private void InitBlock()
        {
        }

        private static List<byte> hand_of(Player pl)
        {
            List<byte> cards = new List<byte>();
            foreach (sbyte c in pl.getCardsInHand())
                cards.Add((byte)c);
            return cards;
        }

        public virtual void chu_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
            ack.operation = GameConstant.MAHJONG_OPERTAION_CHU;
            ack.player_table_pos = pl.TablePos;
            ack.card_value = chupai_call(hand_of(pl), (byte)msg.target_card);
            SystemConfig.gameLogic.playerOperation(ack, pl);
        }

        /// <summary>
        /// The tile to discard from handCards. chucard, the tile just drawn, goes first when it is
        /// lone; then any lone tile, then a tile with only a gap neighbour (such as the 3 of 3 and
        /// 5), then a tile that is no pair; the first tile when all are pairs.
        /// </summary>
        public virtual byte chupai_call(List<byte> handCards, byte chucard)
        {
            if (chucard != 0 && card_num_inhand(handCards, chucard) == 1 && remain_cards(handCards, chucard & 0x0F, chucard & 0x0F, 2) == chucard)
                return chucard;
            byte card = remain_cards(handCards, 1, 9, 2);
            if (card == 0)
                card = remain_cards(handCards, 1, 9, 1);
            if (card != 0)
                return card;
            foreach (byte c in handCards)
            {
                if (card_num_inhand(handCards, c) == 1)
                    return c;
            }
            return handCards[0];
        }
        public virtual byte find_sanlian_dui_card(List<byte> cards)
        {
            return 0;
        }
        public virtual byte find_lianglian_dui_card(List<byte> cards, int dui)
        {
            return 0;
        }
        public virtual byte find_liangmid_dui(List<byte> cards)
        {
            return 0;
        }
        public virtual int card_duizi(List<byte> cards)
        {
            return 0;
        }

        /// <summary>
        /// How many copies of card the cards hold.
        /// </summary>
        public virtual int card_num_inhand(List<byte> cards, byte card)
        {
            int num = 0;
            foreach (byte c in cards)
            {
                if (c == card)
                    num++;
            }
            return num;
        }

        /// <summary>
        /// The first tile whose face value is from low to high, held once, with no tile of its
        /// suit within distance steps of it (distance 2: no neighbour at all; distance 1: no tile
        /// next to it); 0 when there is none.
        /// </summary>
        public virtual byte remain_cards(List<byte> cards, int low, int high, int distance)
        {
            foreach (byte c in cards)
            {
                int face = c & 0x0F;
                if (face < low || face > high || card_num_inhand(cards, c) != 1)
                    continue;
                bool near = false;
                for (int d = 1; d <= distance; d++)
                {
                    if ((face - d >= 1 && card_num_inhand(cards, (byte)(c - d)) > 0) || (face + d <= 9 && card_num_inhand(cards, (byte)(c + d)) > 0))
                        near = true;
                }
                if (!near)
                    return c;
            }
            return 0;
        }

        public virtual void peng_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            // Masking with 0x70 keeps bits 4 to 6 of the peng card value, for example 0x25 & 0x70
            // = 0x20.
            int inHandCardHeight = msg.peng_card_value & 0x70;
            // Clears the robot's pending discard before it answers a claim, so a stale discard
            // choice is not replayed.
            pl.resetRobotNextChu();

            PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
            // Only the low byte is passed, so higher bits in peng_card_value are cut off; 0x123
            // becomes 0x23.
            int quanshun = peng_isquanshun(pl, (byte)(msg.peng_card_value & 0xff));
            ack.operation = GameConstant.MAHJONG_OPERTAION_PENG;
            ack.player_table_pos = pl.TablePos;
            ack.card_value = msg.peng_card_value;
            SystemConfig.gameLogic.playerOperation(ack, pl);
        }

        public virtual void gang_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            pl.resetRobotNextChu();
            PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
            ack.operation = GameConstant.MAHJONG_OPERTAION_MING_GANG;
            // opValue 0x04000000 is sent with every kong, whatever kind of kong was prompted.
            ack.opValue = 0x04000000;
            ack.player_table_pos = pl.TablePos;
            ack.card_value = msg.peng_card_value & 0xff;
            SystemConfig.gameLogic.playerOperation(ack, pl);
        }

        private int peng_isquanshun(Player pl, byte pengcard)
        {
            return pengcard;
        }

        /// <summary>
        /// The two hand tiles to chi with, low byte first, from the choices v1..v4 (the tile two
        /// below, one below, one above and two above the discard, 0 where not held): the first
        /// neighbouring pair that breaks no pair in the hand, else the first neighbouring pair;
        /// 0 when there is none.
        /// </summary>
        private int chi_help_call(Player pl, int v1, int v2, int v3, int v4)
        {
            int c = 0;
            List<byte> cards = hand_of(pl);
            int[] v = { v1, v2, v3, v4 };
            for (int i = 0; i < 3; i++)
            {
                if (v[i] == 0 || v[i + 1] == 0)
                    continue;
                int sel = v[i] | (v[i + 1] << 8);
                if (card_num_inhand(cards, (byte)v[i]) == 1 && card_num_inhand(cards, (byte)v[i + 1]) == 1)
                    return sel;
                if (c == 0)
                    c = sel;
            }
            return c;
        }

        /// <summary>
        /// Takes the chi when a pair of tiles allows it, else passes (cancel).
        /// </summary>
        public virtual void chi_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            int v = msg.chi_card_value;
            PlayerTableOperationMsg ack = new PlayerTableOperationMsg();
            ack.player_table_pos = pl.TablePos;
            ack.card_value = chi_help_call(pl, v & 0xff, (v >> 8) & 0xff, (v >> 16) & 0xff, (v >> 24) & 0xff);
            ack.operation = ack.card_value != 0 ? GameConstant.MAHJONG_OPERTAION_CHI : GameConstant.MAHJONG_OPERTAION_CANCEL;
            SystemConfig.gameLogic.playerOperation(ack, pl);
        }

        /// <summary>
        /// A ready hand is played on by discarding, as chu_card chooses.
        /// </summary>
        public virtual void ting_card(GameTable gt, Player pl, PlayerOperationNotifyMsg msg)
        {
            chu_card(gt, pl, msg);
        }
    }
}
